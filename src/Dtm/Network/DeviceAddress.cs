using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class provides the device address supported by the carrier protocol using the unique identifier. DeviceAddress values in the form of strings are serialized in culture invariant format.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceAddress<ProtocolDeviceAddress>))]
    public abstract class DeviceAddress : CynorixDatatype<DeviceAddress>
    {
        /// <summary>
        /// Returns the Device address.
        /// </summary>
        protected abstract string GetAddress();

        /// <summary>
        /// Returns the Device address.
        /// </summary>
        public string Address
        {
            // Address is computed on each read, not stored; it has no DataMember, so only Id and
            // the derived class's data go on the wire.
            get { return GetAddress(); } 
        }

        /// <remarks>
        /// In a process of auto discovery the Host can compare devices discovered by the Host with the address information provided by a sub-network manager.
        /// The sub-network manager indicates the Device by its carrier ProtocolId and DeviceAddressId. These values can then be used by the Host to 
        /// select the matching Device DTM and cause to open it in an Offline state to provide offline (hard-coded) information such as name/value pairs, 
        /// device attributes, device capabilities, parameter role, file data, ProcessImage format values and so on.
        /// </remarks>
        [DataMember(IsRequired = false)]
        public int Id { set; get; }
        
        /// <summary>
        /// Ctor for internal use
        /// </summary>
        protected DeviceAddress(int id)
        {
            // Id is optional in the contract, so a deserialized address may keep the default 0.
            Id = id;
        }

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        protected DeviceAddress()
        {
        }
    }
}
