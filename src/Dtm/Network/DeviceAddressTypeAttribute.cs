using System;
using System.Linq;
using System.Reflection;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// Contains information about the associated DeviceAddress type and the ProtocolDeviceAddress type.
    /// This attribute has to be set when providing carrier specific device address.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class DeviceAddressTypeAttribute : Attribute
    {
        /// <summary>
        /// The derived class from DeviceAddress, e.g. DeviceAdress<ProfibusDeviceAddress>
        /// </summary>
        public Type DeviceAddressType { set; get; }

        /// <summary>
        /// The derived class from ProtocolDeviceAdddress, e.g. ProfibusDeviceAddress
        /// </summary>
        public Type ProtocolDeviceAddressType { set; get; }
    }
}
