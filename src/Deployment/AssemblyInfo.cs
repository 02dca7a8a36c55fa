using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class AssemblyInfo : CynorixDatatype<AssemblyInfo>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public Version Version { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string PublicKeyToken { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public CynorixList<TargetNetStandard> SupportedNetStandardVersions { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public Uri Path { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public AssemblyInfo() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public AssemblyInfo(string name, Version version, string publicKeyToken, CynorixList<Deployment.TargetNetStandard> runtimeVersions)
        {
            Name = name;
            Version = version;
            PublicKeyToken = publicKeyToken;
            SupportedNetStandardVersions = runtimeVersions;
        }
    }
}
