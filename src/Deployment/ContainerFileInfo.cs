/*
 * Names a container file with an optional location; only Name is required, and DtmWebUiManifest
 * refers to it.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class ContainerFileInfo : CynorixDatatype<ContainerFileInfo>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }

        /// <summary>
        /// The Order gap is harmless; Path is always serialized after Name.
        /// </summary>
        [DataMember(IsRequired = false, Order = 7)]
        public Uri Path { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ContainerFileInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ContainerFileInfo(string name)
        {
            Name = name;
        }

    }
}
