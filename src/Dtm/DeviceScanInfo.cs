/*
 * Holds what a scan reported about one device, the data DeviceIdentInfo.Match compares against.
 * The abstract DeviceScanInfo exposes the scanned fields through abstract getters, and
 * DeviceScanInfo<T> answers each by asking ProtocolSpecificScanInfo, throwing VerifyException if
 * it is null. Only DeviceSpecificProperties, CommunicationErrorInformation and the inner object
 * are data members; every other property is rebuilt on each read and never serialized.
 * DeviceScanValue is the name/value pair used throughout.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType DeviceScanInfoType according to CYNORIX 3.0 spec part 5.3.9
    /// with consideration of the DeviceScanInfoType-SimpleType @13.2.1 by manifesting the dedicated
    /// generic ProtocolSpecificProperties, which simply reference the protocol specific properties as a value.
    /// The latter helps to support the proposed solution of making CYNORIX version 3 backwards compatible to version 2
    /// in respect to the wrapper generator in an easy manner.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceScanInfo<ProtocolDeviceScanInfo>))]
    public abstract class DeviceScanInfo : CynorixDatatype<DeviceScanInfo>
    {
        /// <summary>
        /// Each public property below calls one of these on every read, so values are not cached.
        /// </summary>
        protected abstract Guid GetProtocolId();
        protected abstract Network.PhysicalLayer GetPhysicalLayer();
        protected abstract DeviceScanValue GetManufacturerId();
        protected abstract DeviceScanValue GetDeviceTypeId();
        protected abstract DeviceScanValue GetSoftwareRevision();
        protected abstract DeviceScanValue GetHardwareRevision();
        protected abstract Network.DeviceAddress GetAddress();
        protected abstract DeviceScanValue GetSerialNumber();
        protected abstract DeviceScanValue GetTag();
        protected abstract CynorixList<DeviceScanValue> GetProtocolSpecificProperties();
        protected abstract DeviceScanValue GetProtocolIdentificationProfile();

        public Guid ProtocolId { get { return GetProtocolId(); } }
        public Network.PhysicalLayer PhysicalLayer { get { return GetPhysicalLayer(); } }
        public DeviceScanValue ManufacturerId { get { return GetManufacturerId(); } }
        public DeviceScanValue DeviceTypeId { get { return GetDeviceTypeId(); } }
        public DeviceScanValue SoftwareRevision { get { return GetSoftwareRevision(); } }
        public DeviceScanValue HardwareRevision { get { return GetHardwareRevision(); } }
        public Network.DeviceAddress Address { get { return GetAddress(); } }
        public DeviceScanValue SerialNumber { get { return GetSerialNumber(); } }
        public DeviceScanValue Tag { get { return GetTag(); } }
        public CynorixList<DeviceScanValue> ProtocolSpecificProperties { get { return GetProtocolSpecificProperties(); } }

        /// <summary>
        /// Paired by name with the ident side's DeviceSpecificProperties; two entries with the same
        /// name make that matching throw.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<DeviceScanValue> DeviceSpecificProperties { get; set; }

        public DeviceScanValue ProtocolIdentificationProfile { get { return GetProtocolIdentificationProfile(); } }

        /// <summary>
        /// Stored with the scan but not read by DeviceIdentInfo.Match.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Communication.CommunicationError CommunicationErrorInformation { get; set; }

        protected DeviceScanInfo() { }
    }

    /// <summary>
    /// The {0} in the contract name is replaced by the data contract name of the type argument,
    /// giving each protocol its own serialized name.
    /// </summary>
    [DataContract(Name = "DeviceScanInfo_{0}")]
    public sealed class DeviceScanInfo<T> : DeviceScanInfo where T : ProtocolDeviceScanInfo
    {
        [DataMember(IsRequired = true)]
        public T ProtocolSpecificScanInfo { get; set; }

        public DeviceScanInfo() { }

        public DeviceScanInfo(T protocolSpecificInfo)
        {
            this.ProtocolSpecificScanInfo = protocolSpecificInfo;
        }

        /// <summary>
        /// Called first in every override, so a missing inner object surfaces as VerifyException
        /// rather than a null dereference.
        /// </summary>
        private void ProtocolSpecificPropertiesCheck()
        {
            if (ProtocolSpecificScanInfo == null)
                throw new VerifyException("ProtocolSpecificScanInfo property is marked as required but is null!");
        }

        protected override Guid GetProtocolId()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.GetProtocolId();
        }

        /// <summary>
        /// Physical layer and address are passed through unchanged, while the identity fields go
        /// through Transform methods that produce DeviceScanValue.
        /// </summary>
        protected override Network.PhysicalLayer GetPhysicalLayer()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.GetPhysicalLayer();
        }

        protected override DeviceScanValue GetManufacturerId()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformManufacturerId();
        }

        protected override DeviceScanValue GetDeviceTypeId()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformDeviceTypeId();
        }

        protected override DeviceScanValue GetSoftwareRevision()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformSoftwareRevision();
        }

        protected override DeviceScanValue GetHardwareRevision()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformHardwareRevision();
        }

        protected override Network.DeviceAddress GetAddress()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.GetAddress();
        }

        protected override DeviceScanValue GetSerialNumber()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformSerialNumber();
        }

        protected override DeviceScanValue GetTag()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformTag();
        }

        protected override CynorixList<DeviceScanValue> GetProtocolSpecificProperties()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformProtocolSpecificProperties();
        }

        protected override DeviceScanValue GetProtocolIdentificationProfile()
        {
            ProtocolSpecificPropertiesCheck();
            return ProtocolSpecificScanInfo.TransformProtocolIdentificationProfile();
        }

    }
}

namespace Cynorix.Dtm
{
    /// <summary>
    /// ProtocolSpecificName is the key used to pair scan and ident values. DeviceIdentValue.Match
    /// treats a null or empty Value the same as an absent scan value.
    /// </summary>
    [DataContract]
    public sealed class DeviceScanValue : CynorixDatatype<DeviceScanValue>
    {
        [DataMember(IsRequired = true)]
        public string ProtocolSpecificName { get; set; }
        [DataMember(IsRequired = true)]
        public string Value { get; set; }

        public DeviceScanValue() { }

        public DeviceScanValue(string name, string value)
        {
            ProtocolSpecificName = name;
            Value = value;
        }
    }
}
