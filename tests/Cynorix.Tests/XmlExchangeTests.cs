/*
 * Round-trips objects through DataContractSerializer in memory and checks that runtime types and
 * values survive. It covers a topology with three node kinds, responses holding differently typed
 * values, and a communication exception with its error. RoundTrip is the shared helper.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Cynorix.Communication;
using Cynorix.Datatypes;
using Cynorix.Dtm;
using Cynorix.Dtm.DataAccess;
using Cynorix.Frame.ImportExport;
using Cynorix.Frame.ImportExport.Cynorix2;
using Xunit;

namespace Cynorix.Tests
{
    public class XmlExchangeTests
    {
        /// <summary>
        /// Only T is given to the serializer, so derived types behind declared members must come
        /// back through their data contracts; rewinding before the read is required because writing
        /// leaves the stream at its end.
        /// </summary>
        internal static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void TopologyKeepsEachNodeKindAndItsActiveType()
        {
            var cynorix2Assembly = new Cynorix2AssemblyInfo("Acme.Dtm2", new Version(2, 0), "0123456789abcdef",
                new CynorixList<TargetCLR>(new TargetCLR(new Version(4, 0))), TargetPlatform.Any, HardwarePlatform.PC);
            var cynorix2Info = new Cynorix2DtmInfo(new Cynorix2DynamicClassReference(cynorix2Assembly, "Acme.Dtm2.Valve"),
                "Valve DTM", "Acme", Guid.NewGuid(), new Version(2, 5), new Version(2, 0));
            var topology = new TopologyImportExport(new SourceInfo("S1", "Plant"))
            {
                DtmNodes = new CynorixList<DtmNode>(new Cynorix1DtmNode("Old", Guid.NewGuid(), "1", "<DtmInfo/>")),
            };
            topology.DtmNodes.Add(new Cynorix2DtmNode("Valve", Guid.NewGuid(), "2", cynorix2Info, VerifyTests.NewDeviceTypeInfo()));
            topology.DtmNodes.Add(new Cynorix3DtmNode("Flow", Guid.NewGuid(), "3", CloneTests.NewDtmInfo(), VerifyTests.NewDeviceTypeInfo()));
            // Verifying both before and after the round trip shows that serialization keeps a
            // valid topology valid.
            topology.Verify();

            var read = RoundTrip(topology);

            read.Verify();
            Assert.Equal("<DtmInfo/>", Assert.IsType<Cynorix1DtmNode>(read.DtmNodes[0]).DtmInfoXml);
            var valve = Assert.IsType<Cynorix2DtmNode>(read.DtmNodes[1]);
            Assert.Equal(new Version(2, 5), valve.DtmInfo.Version);
            var flow = Assert.IsType<Cynorix3DtmNode>(read.DtmNodes[2]);
            Assert.Equal("Flow", flow.DtmSystemGuiLabel);
            Assert.Equal(new Version(1, 2, 3, 4), flow.DtmInfo.DtmRef.AssemblyInfo.Version);
            // ActiveType comes back as DeviceTypeInfo with its nested classification list intact.
            var type = Assert.IsType<DeviceTypeInfo>(flow.ActiveType);
            Assert.Equal("Flow meter", type.ProductName);
            Assert.Equal(DeviceClassification.ClassificationId.Flow, type.DeviceClassifications[0].Id);
        }

        [Fact]
        public void ResponseKeepsTheRuntimeTypeOfItsValue()
        {
            var response = new ResponseInfo("D1", DateTime.UtcNow, new QualityInfo(QualityIndicator.Good)) { DataValue = new IntValue(42) };
            // DataValue is read back as IntValue holding 42, and below as StringArrayValue, not as
            // a plain base value.
            Assert.Equal(42, Assert.IsType<IntValue>(RoundTrip(response).DataValue).Value);

            response.DataValue = new StringArrayValue(new[] { "a", "b" });
            Assert.Equal(new[] { "a", "b" }, Assert.IsType<StringArrayValue>(RoundTrip(response).DataValue).Value);
        }

        [Fact]
        public void CommunicationErrorExceptionKeepsMessageAndError()
        {
            var exception = new CynorixCommunicationErrorException("Timeout on channel 1")
            {
                OccuredError = new CommunicationError(CommunicationErrors.Timeout, "Gateway"),
            };

            // Both the exception message and the nested error object, with its kind and label,
            // survive the round trip.
            var read = RoundTrip(exception);

            Assert.Equal("Timeout on channel 1", read.Message);
            Assert.Equal(CommunicationErrors.Timeout, read.OccuredError.Error);
            Assert.Equal("Gateway", read.OccuredError.DtmSystemGuiLabel);
        }
    }
}
