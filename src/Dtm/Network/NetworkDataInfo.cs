using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// Container with hierarchical structural view information about a Modules or Devices
    /// communication object (e.g. Communication bus variable in profibus or channel IO value and so on)
    /// </summary>
    [DataContract]
    public sealed class NetworkDataInfo : CynorixDatatype<NetworkDataInfo>
    {
        /// <summary>
        /// Unique identifier of communication protocol NetworkDataItems of the type Module.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ProtocolId { set; get; }

        /// <summary>
        /// Indicates that the master can perform plausibility checks of the NetworkData information (data types, variable ranges etc.) with compared to that delivered by the Device.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool SupportsNetworkInfoValidation { set; get; }

        /// <summary>
        /// Hierarchical view of the Modules or Devices NetworkData.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<NetworkDataItem> NetworkDataItems { set; get; }

        /// <summary>
        /// User readable name of anything between a non consecutive range of modules to the complete set of NetworkData information such as CyclicInputData (id="20-29") that the DTM supports.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Label { set; get; }

        /// <summary>
        /// indicates whether the device may be removed from the communication bus without turning off the device.
        /// When this property is true the Host shall not assume that the device needs to stay connected. When this property is false the Host may warn the user that unexpected results may occur when disconnecting the device while powered on.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool DeviceMayBeDisconnected { set; get; }

        /// <summary>
        /// indicates the disconnected state of a device from the communication bus.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool DeviceIsDisconnected { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public NetworkDataInfo()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public NetworkDataInfo(Guid protocolId, bool supportsNetworkInfoValidation)
        {
            // NetworkDataItems and Label stay null; the two disconnect flags default to false.
            ProtocolId = protocolId;
            // A false SupportsNetworkInfoValidation value is valid and means the master does no
            // plausibility checks.
            SupportsNetworkInfoValidation = supportsNetworkInfoValidation;
        }
    }
}
