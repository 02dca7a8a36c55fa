using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class provides a list of DeviceAddress elements and the carrier ProtocolId. All contained addresses support the communication protocol using the same ProtocolId.
    /// </summary>
    [DataContract]
    public sealed class AddressInfo : CynorixDatatype<AddressInfo>
    {
        /// <summary>
        /// Unique identifier for the carrier protocol.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ProtocolId { set; get; }


        /// <summary>
        /// List of zero, one or more device addresses in cases, where there exists more than one device address of the same carrier referencing the same Device DTM.
        /// </summary>
        /// <remarks>In a specific carrier context each device shall have a unique device address so the list must not
        /// have more than one item.</remarks>
        [DataMember(IsRequired = false)]
        public CynorixList<DeviceAddress> DeviceAddresses { get; set; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public AddressInfo()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="protocolId">Unique identifier for the carrier protocol.</param>
        public AddressInfo(Guid protocolId)
        {
            // DeviceAddresses stays null; the remarks allow at most one address for a given
            // carrier, but that limit is not enforced here.
            ProtocolId = protocolId;
        }
    }
}
