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

    /// <summary>
    /// This template class provides the device address the carrier protocol using the unique identifier.
    /// </summary>
    [DataContract(Name = "DeviceAddress_{0}")]
    public sealed class DeviceAddress<T> : DeviceAddress where T : ProtocolDeviceAddress
    {
        /// <summary>
        /// This member may be used to provide carrier protocol defined data which the carrier DTM can provide to its attached Device DTM.
        /// </summary>
        /// <remarks>Each Device of a network has to provide its specific individual address value close to the network topology part
        /// of the communication stack and is usually stored within nonvolatile memory for later use.</remarks>
        [DataMember(IsRequired = true)] 
        public T ProtocolSpecificDeviceAddress { set; get; }

        

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public DeviceAddress()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public DeviceAddress(int id, T protocolSpecificDeviceAddress) : base(id)
        {
            // A null address is accepted here; the check is deferred until Address is read.
            ProtocolSpecificDeviceAddress = protocolSpecificDeviceAddress;
        }

        /// <summary>
        /// Needed because the serializer may build the object without the required member, and
        /// reading Address would otherwise dereference null.
        /// </summary>
        private void ProtocolSpecificPropertiesCheck()
        {
            if (ProtocolSpecificDeviceAddress == null)
            {
                throw new VerifyException($"{nameof(ProtocolSpecificDeviceAddress)} property is marked as required but is null!");
            }
        }

        /// <summary>
        /// Throws a VerifyException, not a NullReferenceException, when the protocol address is
        /// missing.
        /// </summary>
        protected override string GetAddress()
        {
            ProtocolSpecificPropertiesCheck();

            return ProtocolSpecificDeviceAddress.TransformDeviceAddress();
        }

    }
}
