/*
 * Names a deployment archive with an optional location; only Name is required when deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class ArchiveInfo : CynorixDatatype<ArchiveInfo>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }

        /// <summary>
        /// Order values need not be consecutive; only their relative order counts, so Path is
        /// written after Name.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public Uri Path { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ArchiveInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ArchiveInfo(string name)
        {
            Name = name;
        }
    }
}
