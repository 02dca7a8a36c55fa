/*
 * Identifies a protocol by Guid and display name and links it to the assembly that implements it;
 * all three members are required.
 */
using Cynorix.Dtm;
using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class ProtocolManifest : CynorixDatatype<ProtocolManifest>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public Guid ProtocolId { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string ProtocolName { get; set; }

        /// <summary>
        /// Carries name, version, public key token and supported .NET Standard versions of the
        /// assembly.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public AssemblyInfo AssemblyInfo { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ProtocolManifest() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ProtocolManifest(Guid protocolId, string protocolName, AssemblyInfo assemblyInfo)
        {
            ProtocolId = protocolId;
            ProtocolName = protocolName;
            AssemblyInfo = assemblyInfo;
        }
    }
}
