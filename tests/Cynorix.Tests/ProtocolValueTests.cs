/*
 * Tests that the generic wrappers take their values from the protocol-specific part, and that
 * reading a wrapper with no such part throws VerifyException.
 */
using System;
using Cynorix.Datatypes;
using Cynorix.Dtm;
using Cynorix.Dtm.IO;
using Cynorix.Dtm.Network;
using Xunit;

namespace Cynorix.Tests
{
    public class ProtocolValueTests
    {
        [Fact]
        public void GenericWrappersReadTheirValuesFromTheProtocolPart()
        {
            Assert.Equal("17", new DeviceAddress<TestAddress>(1, new TestAddress("17")).Address);

            // The wrapper is set to false while the protocol part says true; reading gives true,
            // so the protocol part is the source.
            var networkData = new NetworkData<TestNetworkData>(1, new TestNetworkData { Writable = true }) { IsWritable = false };
            Assert.True(networkData.IsWritable);

            var signal = new IOSignalInfo<TestSignalInfo>("S1", "Flow", "Flow", "FT-101", false, SignalType.Input, false,
                new TestSignalInfo { Datatype = IECDatatype.REAL }) { IECDatatype = IECDatatype.INT };
            Assert.Equal(IECDatatype.REAL, signal.IECDatatype);
            // With the protocol part cleared, IOSignalInfo falls back to its own INT instead of
            // throwing.
            signal.ProtocolSpecificInfo = null;
            Assert.Equal(IECDatatype.INT, signal.IECDatatype);
        }

        [Fact]
        public void MissingProtocolPartThrowsVerifyException()
        {
            // Unlike IOSignalInfo, each of these wrappers throws when it is read without a
            // protocol part.
            Assert.Throws<VerifyException>(() => new DeviceAddress<TestAddress>().Address);
            Assert.Throws<VerifyException>(() => new NetworkData<TestNetworkData>().IsWritable);
            Assert.Throws<VerifyException>(() => new DeviceIdentInfo<TestIdentInfo>().ManufacturerId);
            Assert.Throws<VerifyException>(() => new DeviceScanInfo<TestScanInfo>().ProtocolId);
        }
    }
}
