/*
 * Tests DeviceIdentInfo.Match with the test annex classes. Driver and Scan build a pair that fully
 * matches, and each test changes one part of it. The results range from FullMatch down to
 * ProtocolMatch for a differing device-specific property, IdentMatch under IdentSupport, and
 * NoMatch when a core id or a required protocol property fails.
 */
using System;
using Cynorix.Dtm;
using Xunit;

namespace Cynorix.Tests
{
    public class DeviceMatchTests
    {
        /// <summary>
        /// The vendor is compared as an exact string and the device type through a list of regular
        /// expressions.
        /// </summary>
        static DeviceIdentInfo<TestIdentInfo> Driver(DeviceSupportLevel supportLevel = DeviceSupportLevel.SpecificSupport)
        {
            return new DeviceIdentInfo<TestIdentInfo>(supportLevel, new TestIdentInfo
            {
                Vendor = new DeviceIdentValue<string>("0x2A"),
                DeviceType = new DeviceIdentValue<string>(new CynorixList<RegularExpression>(new RegularExpression("FM-[0-9]+"))),
            });
        }

        static DeviceScanInfo<TestScanInfo> Scan(string vendor = "0x2A", string deviceType = "FM-100")
        {
            return new DeviceScanInfo<TestScanInfo>(new TestScanInfo { Vendor = vendor, DeviceType = deviceType });
        }

        [Fact]
        public void MatchingDeviceGivesFullMatch()
        {
            // "0x2A" equals the vendor, and "FM-100" is covered whole by FM-[0-9]+, so no error is
            // set.
            var result = Driver().Match(Scan());

            Assert.Equal(MatchLevel.FullMatch, result.MatchLevel);
            Assert.Null(result.ManufacturerIdError);
            Assert.Null(result.DeviceTypeIdError);
        }

        [Fact]
        public void PatternWhoseFirstMatchIsAPrefixStillMatchesTheWholeValue()
        {
            var driver = Driver();
            // The first alternative "FM" matches only a prefix of "FM-100"; the test asserts a
            // full match anyway, so matching must cover the whole value and not stop at the first
            // hit.
            driver.ProtocolSpecificIdentInfo.DeviceType = new DeviceIdentValue<string>(new CynorixList<RegularExpression>(new RegularExpression("FM|FM-[0-9]+")));

            Assert.Equal(MatchLevel.FullMatch, driver.Match(Scan()).MatchLevel);
        }

        /// <summary>
        /// A different vendor fails the string compare, "FM-100X" fails because the trailing X is
        /// not covered by the pattern, and an empty device type counts as missing scan information.
        /// </summary>
        [Theory]
        [InlineData("0x2B", "FM-100", "Vendor", MatchErrorType.StringCompareFailed)]
        [InlineData("0x2A", "FM-100X", "DeviceType", MatchErrorType.RegularExpressionFailed)]
        [InlineData("0x2A", "", "DeviceType", MatchErrorType.MissingScanInfo)]
        public void CoreMismatchGivesNoMatch(string vendor, string deviceType, string failedName, MatchErrorType errorType)
        {
            var result = Driver().Match(Scan(vendor, deviceType));

            Assert.Equal(MatchLevel.NoMatch, result.MatchLevel);
            // In each case only one of the two errors is set, and ?? picks whichever it is.
            var error = result.ManufacturerIdError ?? result.DeviceTypeIdError;
            Assert.Equal(failedName, error.DeviceIdentValueName);
            Assert.Equal(errorType, error.MatchErrorType);
        }

        [Fact]
        public void ExtraScannedProtocolPropertyIsReportedButStillFullMatch()
        {
            var scan = Scan();
            // The property exists only on the scanned side, so it is reported as
            // AdditionalScanInfo without lowering the level.
            scan.ProtocolSpecificScanInfo.Extra = new CynorixList<DeviceScanValue>(new DeviceScanValue("Serial", "123"));

            var result = Driver().Match(scan);

            Assert.Equal(MatchLevel.FullMatch, result.MatchLevel);
            Assert.Equal(MatchErrorType.AdditionalScanInfo, Assert.Single(result.ProtocolSpecificPropertyErrors).MatchErrorType);
        }

        [Fact]
        public void MissingProtocolPropertyGivesNoMatch()
        {
            var driver = Driver();
            // The driver requires this property but the scan does not supply it, so the result
            // drops to NoMatch.
            driver.ProtocolSpecificIdentInfo.Extra = new CynorixList<DeviceIdentValue<string>>(new DeviceIdentValue<string>("Profile", "3"));

            var result = driver.Match(Scan());

            Assert.Equal(MatchLevel.NoMatch, result.MatchLevel);
            Assert.Equal(MatchErrorType.MissingScanInfo, Assert.Single(result.ProtocolSpecificPropertyErrors).MatchErrorType);
        }

        [Fact]
        public void DeviceSpecificMismatchGivesProtocolMatchAndIdentSupportGivesIdentMatch()
        {
            var driver = Driver();
            driver.DeviceSpecificProperties = new CynorixList<DeviceIdentValue<string>>(new DeviceIdentValue<string>("Option", "A"));
            var scan = Scan();
            scan.DeviceSpecificProperties = new CynorixList<DeviceScanValue>(new DeviceScanValue("Option", "B"));

            // "A" against "B" differs only in a device-specific property, which lowers the level
            // to ProtocolMatch rather than NoMatch.
            Assert.Equal(MatchLevel.ProtocolMatch, driver.Match(scan).MatchLevel);

            // The same scan rated under IdentSupport gives IdentMatch, so the support level
            // chooses the level reported.
            driver.SupportLevel = DeviceSupportLevel.IdentSupport;
            Assert.Equal(MatchLevel.IdentMatch, driver.Match(scan).MatchLevel);
        }

        [Fact]
        public void ScanOfAnotherProtocolThrows()
        {
            var scan = Scan();
            // A fresh id differs from TestIdentInfo.Protocol, so Match refuses the scan.
            scan.ProtocolSpecificScanInfo.ProtocolId = Guid.NewGuid();

            Assert.Throws<ArgumentException>(() => Driver().Match(scan));
        }

        [Fact]
        public void DeviceIdentValueNeedsExactlyOneOfValueOrExpressions()
        {
            new DeviceIdentValue<string>("Vendor", "0x2A").Verify();

            // A null value, an empty value, and a value together with expressions each fail;
            // exactly one non-empty form is accepted.
            Assert.Throws<VerifyException>(() => new DeviceIdentValue<string>("Vendor", (string)null).Verify());
            Assert.Throws<VerifyException>(() => new DeviceIdentValue<string>("Vendor", "").Verify());
            var both = new DeviceIdentValue<string>("Vendor", "0x2A")
            {
                RegularExpressions = new CynorixList<RegularExpression>(new RegularExpression("0x.*")),
            };
            Assert.Throws<VerifyException>(() => both.Verify());
        }
    }
}
