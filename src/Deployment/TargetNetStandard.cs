using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    /// <summary>
    /// represents a .Net Standard version which is compatible to .Net Standard version of DTM
    /// </summary>
    [DataContract]
    public sealed class TargetNetStandard : CynorixDatatype<TargetNetStandard>
    {
        /// <summary>
        /// Compatible .NET Standard version; required in the serialized form.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Version NetStandardVersion { get; set; }

        public TargetNetStandard(Version netStandardVersion)
        {
            NetStandardVersion = netStandardVersion;
        }

        /// <summary>
        /// For DataContract
        /// </summary>
        public TargetNetStandard() { }
    }
}
