/*
 * Minimal concrete subclasses of the protocol-specific base classes, used by the other tests. Each
 * holds its data in DataMember properties and hands it over through protected overrides, which the
 * generic wrappers such as DeviceAddress<T>, NetworkData<T>, IOSignalInfo<T>, DeviceIdentInfo<T>
 * and DeviceScanInfo<T> read. TestIdentInfo and TestScanInfo form the matching pair, and by
 * default the scan reports the identification's protocol id.
 */
using System;
using System.Runtime.Serialization;
using Cynorix.Datatypes;
using Cynorix.Dtm;
using Cynorix.Dtm.IO;
using Cynorix.Dtm.Network;

namespace Cynorix.Tests
{
    // The smallest protocol-specific classes, as a protocol annex would supply them.

    [DataContract]
    public sealed class TestAddress : ProtocolDeviceAddress
    {
        [DataMember(IsRequired = true)]
        public string Station { get; set; }

        public TestAddress(string station) { Station = station; }

        /// <summary>
        /// The station string becomes the wrapper's Address; ProtocolValueTests reads "17" back
        /// this way.
        /// </summary>
        protected override string TransformDeviceAddress() => Station;
    }

    [DataContract]
    public sealed class TestNetworkData : ProtocolNetworkData
    {
        [DataMember(IsRequired = true)]
        public bool Writable { get; set; }

        /// <summary>
        /// This value wins over the wrapper's own IsWritable; ProtocolValueTests sets them to
        /// opposite values to show it.
        /// </summary>
        protected override bool GetIsWritable() => Writable;
    }

    [DataContract]
    public sealed class TestSignalInfo : ProtocolIOSignalInfo
    {
        [DataMember(IsRequired = true)]
        public IECDatatype Datatype { get; set; }

        protected override IECDatatype GetIECDatatype() => Datatype;
    }

    [DataContract]
    public sealed class TestIdentInfo : ProtocolDeviceIdentInfo
    {
        /// <summary>
        /// TestScanInfo uses this field as its default protocol id, so a default scan is accepted
        /// by Match.
        /// </summary>
        public static readonly Guid Protocol = new Guid("6c1f0c2e-8f2a-4f55-9a53-2f3c1e0d7b11");

        [DataMember(IsRequired = true)]
        public DeviceIdentValue<string> Vendor { get; set; }

        [DataMember(IsRequired = true)]
        public DeviceIdentValue<string> DeviceType { get; set; }

        /// <summary>
        /// Optional: when it is null the driver requires no protocol-specific properties, and a
        /// list here makes each entry required in the scan.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<DeviceIdentValue<string>> Extra { get; set; }

        protected override Guid GetProtocolId() => Protocol;
        protected override DeviceIdentValue<string> TransformManufacturerId() => TransformSingleValue("Vendor", Vendor);
        protected override DeviceIdentValue<string> TransformDeviceTypeId() => TransformSingleValue("DeviceType", DeviceType);
        protected override DeviceIdentValue<string> TransformSoftwareRevision() => null;
        protected override DeviceIdentValue<string> TransformHardwareRevision() => null;
        protected override DeviceIdentValue<string> TransformProtocolIdentificationProfile() => null;
        protected override CynorixList<DeviceIdentValue<string>> TransformProtocolSpecificProperties() => Extra;
    }

    [DataContract]
    public sealed class TestScanInfo : ProtocolDeviceScanInfo
    {
        /// <summary>
        /// Settable so that a test can give the scan a different protocol and check that Match
        /// throws.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ProtocolId { get; set; } = TestIdentInfo.Protocol;

        [DataMember(IsRequired = true)]
        public string Vendor { get; set; }

        [DataMember(IsRequired = true)]
        public string DeviceType { get; set; }

        /// <summary>
        /// Scanned protocol-specific properties; entries the driver does not ask for are reported
        /// as AdditionalScanInfo.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<DeviceScanValue> Extra { get; set; }

        protected override Guid GetProtocolId() => ProtocolId;
        protected override DeviceAddress GetAddress() => null;
        protected override PhysicalLayer GetPhysicalLayer() => PhysicalLayer.CreateUnknownPhysicalLayer();
        /// <summary>
        /// The names "Vendor" and "DeviceType" are the ones the match errors report as
        /// DeviceIdentValueName.
        /// </summary>
        protected override DeviceScanValue TransformManufacturerId() => new DeviceScanValue("Vendor", Vendor);
        protected override DeviceScanValue TransformDeviceTypeId() => new DeviceScanValue("DeviceType", DeviceType);
        protected override DeviceScanValue TransformSoftwareRevision() => null;
        protected override DeviceScanValue TransformHardwareRevision() => null;
        protected override DeviceScanValue TransformSerialNumber() => null;
        protected override DeviceScanValue TransformTag() => null;
        protected override DeviceScanValue TransformProtocolIdentificationProfile() => null;
        protected override CynorixList<DeviceScanValue> TransformProtocolSpecificProperties() => Extra;
    }
}
