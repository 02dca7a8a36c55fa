using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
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
