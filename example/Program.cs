/*
 * Runs one demonstration in four steps, writing each result to the console. It builds a device
 * type and a function catalog and verifies both, then shows that a clone with a blank product name
 * is rejected. It deep-clones a driver description, and round-trips a topology holding that driver
 * through DataContractSerializer in memory. Finally it matches the driver's identification against
 * two scanned devices. ExampleIdentInfo and ExampleScanInfo supply the protocol-specific values
 * for that match, and both report the same Protocol id.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Cynorix.Deployment;
using Cynorix.Dtm;
using Cynorix.Dtm.Functions;
using Cynorix.Dtm.Network;
using Cynorix.Frame.ImportExport;

namespace Cynorix.Example
{
    /// <summary>
    /// Plays a frame application that uses the library: verifies, clones, exchanges and matches.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // 1. Verify a device type and its function catalog.
            var deviceType = new DeviceTypeInfo("Flow meter", "Acme", "1.0", Guid.NewGuid(),
                new DatasetFormats(new DatasetFormat(Guid.NewGuid())),
                new CynorixList<BusCategory>(new BusCategory(ExampleIdentInfo.Protocol, "Fieldbus", BusCategory.CategoryType.Required)),
                new CynorixList<DeviceClassification>(new DeviceClassification(DeviceClassification.ClassificationId.Flow)),
                DtmCategory.DeviceDTM, CommunicationCapability.FieldDevice);
            // The default id 1 must name an item in the catalog, and item ids must not repeat;
            // VerifyTests shows both rules failing verification.
            var functions = new FunctionInfo { DefaultFunctionId = 1, FunctionItems = new CynorixList<FunctionItem>(new UiFunction(1, "Parameterize", true, false)) };
            functions.FunctionItems.Add(new CommandFunction(2, "Reset", true, false));
            // Verify reports a broken rule by throwing VerifyException, so reaching the next line
            // means both objects passed and it prints "with 2 functions".
            deviceType.Verify();
            functions.Verify();
            Console.WriteLine("Verified: " + deviceType.ProductName + " with " + functions.FunctionItems.Count + " functions");
            // The clone shares no nested objects with deviceType (see CloneTests), so blanking the
            // product name below leaves the verified original untouched.
            var broken = (DeviceTypeInfo)deviceType.Clone();
            // An empty product name is the case VerifyTests shows failing, so the Verify call
            // below lands in the catch block.
            broken.ProductName = "";
            try
            {
                broken.Verify();
            }
            catch (VerifyException e)
            {
                Console.WriteLine("Rejected: " + e.Message);
            }

            // 2. Deep-clone the driver's information.
            var assembly = new AssemblyInfo("Acme.Dtm", new Version(1, 2, 3, 4), "0123456789abcdef",
                new CynorixList<TargetNetStandard>(new TargetNetStandard(new Version(2, 0))));
            // The class reference ties the driver description to the assembly above; its own
            // version is 3.1 and the second version 3.0.
            var dtmInfo = new DtmInfo(new DynamicClassReference(assembly, "Acme.Dtm.FlowMeter"), "Flow meter DTM", "Acme",
                Guid.NewGuid(), new Version(3, 1), new Version(3, 0));
            // Clone copies Version as a separate but equal object, so this prints 3.1.
            Console.WriteLine("Cloned DTM version: " + dtmInfo.Clone().Version);

            // 3. Exchange the topology as XML.
            var topology = new TopologyImportExport(new SourceInfo("S1", "Plant"))
            {
                DtmNodes = new CynorixList<DtmNode>(new Cynorix3DtmNode("FT-101", Guid.NewGuid(), "7", dtmInfo, deviceType)),
            };
            // Only the root type is given to the serializer, yet the node below comes back as
            // Cynorix3DtmNode, which the cast after the read depends on.
            var serializer = new DataContractSerializer(typeof(TopologyImportExport));
            TopologyImportExport read;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, topology);
                // Writing leaves the stream positioned after the data, and ReadObject reads from
                // the current position, so the stream must be rewound first.
                stream.Position = 0;
                read = (TopologyImportExport)serializer.ReadObject(stream);
            }
            var node = (Cynorix3DtmNode)read.DtmNodes[0];
            // ActiveType is printed by its runtime type name, which here is DeviceTypeInfo,
            // together with the product name "Flow meter".
            Console.WriteLine("Read back node " + node.DtmSystemGuiLabel + ", active type " + node.ActiveType.GetType().Name + " '" + node.ActiveType.ProductName + "'");

            // 4. Match the driver's identification against two scanned devices.
            var driver = new DeviceIdentInfo<ExampleIdentInfo>(DeviceSupportLevel.SpecificSupport, new ExampleIdentInfo
            {
                Vendor = new DeviceIdentValue<string>("Acme"),
                DeviceType = new DeviceIdentValue<string>(new CynorixList<RegularExpression>(new RegularExpression("FM-[0-9]+"))),
            });
            // "Acme" equals the driver's vendor and "FM-100" fits the pattern FM-[0-9]+, so the
            // first pass prints FullMatch; "Other" fails the vendor string compare and prints
            // NoMatch, as DeviceMatchTests asserts for a vendor mismatch.
            foreach (var vendor in new[] { "Acme", "Other" })
            {
                var scanned = new DeviceScanInfo<ExampleScanInfo>(new ExampleScanInfo { Vendor = vendor, DeviceType = "FM-100" });
                Console.WriteLine("Device of " + vendor + ": " + driver.Match(scanned).MatchLevel);
            }
        }
    }

    /// <summary>
    /// Identification data of a protocol, as its annex would supply it.
    /// </summary>
    [DataContract]
    public sealed class ExampleIdentInfo : ProtocolDeviceIdentInfo
    {
        /// <summary>
        /// ExampleScanInfo returns this same field as its protocol id; Match throws
        /// ArgumentException when the two ids differ.
        /// </summary>
        public static readonly Guid Protocol = new Guid("6c1f0c2e-8f2a-4f55-9a53-2f3c1e0d7b11");

        [DataMember(IsRequired = true)]
        public DeviceIdentValue<string> Vendor { get; set; }

        [DataMember(IsRequired = true)]
        public DeviceIdentValue<string> DeviceType { get; set; }

        protected override Guid GetProtocolId() { return Protocol; }
        /// <summary>
        /// The name "Vendor" passed here is the one a failed match reports as DeviceIdentValueName.
        /// </summary>
        protected override DeviceIdentValue<string> TransformManufacturerId() { return TransformSingleValue("Vendor", Vendor); }
        protected override DeviceIdentValue<string> TransformDeviceTypeId() { return TransformSingleValue("DeviceType", DeviceType); }
        /// <summary>
        /// These identification fields get no value; the match tests reach a full match with the
        /// same nulls.
        /// </summary>
        protected override DeviceIdentValue<string> TransformSoftwareRevision() { return null; }
        protected override DeviceIdentValue<string> TransformHardwareRevision() { return null; }
        protected override DeviceIdentValue<string> TransformProtocolIdentificationProfile() { return null; }
        protected override CynorixList<DeviceIdentValue<string>> TransformProtocolSpecificProperties() { return null; }
    }

    /// <summary>
    /// Scan data of the same protocol, as its annex would supply it.
    /// </summary>
    [DataContract]
    public sealed class ExampleScanInfo : ProtocolDeviceScanInfo
    {
        [DataMember(IsRequired = true)]
        public string Vendor { get; set; }

        [DataMember(IsRequired = true)]
        public string DeviceType { get; set; }

        protected override Guid GetProtocolId() { return ExampleIdentInfo.Protocol; }
        protected override DeviceAddress GetAddress() { return null; }
        /// <summary>
        /// The scan does not know its physical layer, so it reports the unknown one rather than
        /// null.
        /// </summary>
        protected override PhysicalLayer GetPhysicalLayer() { return PhysicalLayer.CreateUnknownPhysicalLayer(); }
        /// <summary>
        /// Each scanned value carries the same name as its identification counterpart, "Vendor"
        /// here and "DeviceType" below.
        /// </summary>
        protected override DeviceScanValue TransformManufacturerId() { return new DeviceScanValue("Vendor", Vendor); }
        protected override DeviceScanValue TransformDeviceTypeId() { return new DeviceScanValue("DeviceType", DeviceType); }
        protected override DeviceScanValue TransformSoftwareRevision() { return null; }
        protected override DeviceScanValue TransformHardwareRevision() { return null; }
        protected override DeviceScanValue TransformSerialNumber() { return null; }
        protected override DeviceScanValue TransformTag() { return null; }
        protected override DeviceScanValue TransformProtocolIdentificationProfile() { return null; }
        protected override CynorixList<DeviceScanValue> TransformProtocolSpecificProperties() { return null; }
    }
}
