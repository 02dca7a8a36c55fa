/*
 * Tests the Verify rules. They cover generic required-member checks on DeviceTypeInfo, function
 * and report catalog rules, channel id uniqueness and data access datatype constraints. They also
 * cover members that become required depending on other members in results, notifications and
 * requests. Every rejection is expected as VerifyException.
 */
using System;
using System.Collections.Generic;
using Cynorix.Communication;
using Cynorix.Datatypes;
using Cynorix.Dtm;
using Cynorix.Dtm.Channels;
using Cynorix.Dtm.Comparison;
using Cynorix.Dtm.DataAccess;
using Cynorix.Dtm.Functions;
using Cynorix.Dtm.IO;
using Cynorix.Dtm.Network;
using Cynorix.Dtm.Reporting;
using Cynorix.Frame.AuditTrail;
using Xunit;

namespace Cynorix.Tests
{
    public class VerifyTests
    {
        /// <summary>
        /// Sets every required member so that Verify passes; CloneTests and XmlExchangeTests reuse
        /// it, and each call draws new GUIDs.
        /// </summary>
        internal static DeviceTypeInfo NewDeviceTypeInfo()
        {
            return new DeviceTypeInfo("Flow meter", "Acme", "1.0", Guid.NewGuid(),
                new DatasetFormats(new DatasetFormat(Guid.NewGuid())),
                new CynorixList<BusCategory>(new BusCategory(Guid.NewGuid(), "Fieldbus", BusCategory.CategoryType.Required)),
                new CynorixList<DeviceClassification>(new DeviceClassification(DeviceClassification.ClassificationId.Flow)),
                DtmCategory.DeviceDTM, CommunicationCapability.FieldDevice);
        }

        [Fact]
        public void DeviceTypeInfoWithEveryRequiredMemberVerifiesAndEmptyProductNameFails()
        {
            var info = NewDeviceTypeInfo();
            info.Verify();

            info.ProductName = "";
            Assert.Throws<VerifyException>(() => info.Verify());
        }

        /// <summary>
        /// Each entry pairs a label with an action that breaks one rule. The label becomes the
        /// assertion message if the check fails. The cases show that an optional list such as Roles
        /// may be null but not empty, and that nested members and members of list items are checked
        /// too.
        /// </summary>
        public static IEnumerable<object[]> BrokenDeviceTypeInfos()
        {
            yield return new object[] { "null required member", (Action<DeviceTypeInfo>)(i => i.DeviceClassifications = null) };
            yield return new object[] { "empty list", (Action<DeviceTypeInfo>)(i => i.BusCategories = new CynorixList<BusCategory>()) };
            yield return new object[] { "optional list set but empty", (Action<DeviceTypeInfo>)(i => i.Roles = new CynorixList<Role>()) };
            yield return new object[] { "null list item", (Action<DeviceTypeInfo>)(i => i.BusCategories.Add(null)) };
            yield return new object[] { "nested member", (Action<DeviceTypeInfo>)(i => i.DatasetFormats.Used = null) };
            yield return new object[] { "nested list item", (Action<DeviceTypeInfo>)(i => i.BusCategories[0].ProtocolName = null) };
        }

        [Theory]
        [MemberData(nameof(BrokenDeviceTypeInfos))]
        public void GenericCheckRejects(string broken, Action<DeviceTypeInfo> breakIt)
        {
            var info = NewDeviceTypeInfo();
            breakIt(info);
            var e = Assert.Throws<VerifyException>(() => info.Verify());
            // Beyond the throw, the message must not be empty so that the failure can be told
            // apart.
            Assert.False(string.IsNullOrEmpty(e.Message), broken);
        }

        static UiFunction Function(int id, ApplicationId? applicationId = null)
        {
            return new UiFunction(id, "Function " + id, true, false) { ApplicationId = applicationId };
        }

        /// <summary>
        /// Builds a list from the given items so that catalogs can be written inline; the
        /// constraint matches CynorixList's element type.
        /// </summary>
        static CynorixList<T> Items<T>(params T[] items) where T : CynorixDatatype<T>
        {
            var list = new CynorixList<T>();
            list.AddRange(items);
            return list;
        }

        [Fact]
        public void FunctionCatalogRules()
        {
            // Default id 2 lives inside a group, so the default is looked up through nesting.
            // Configuration appears both at the top and inside a ModuleFunctionGroup, and this
            // still verifies.
            var valid = new FunctionInfo
            {
                DefaultFunctionId = 2,
                FunctionItems = Items<FunctionItem>(Function(1, ApplicationId.Configuration),
                    new FunctionGroup("Group", true, Items<FunctionItem>(Function(2)), false),
                    new ModuleFunctionGroup("M1", "Module", true, Items<FunctionItem>(Function(3, ApplicationId.Configuration)), false)),
            };
            valid.Verify();

            // Id 1 appears once at the top and once inside a group, so ids must be unique across
            // nesting levels.
            var duplicateId = new FunctionInfo { FunctionItems = Items<FunctionItem>(Function(1), new FunctionGroup("Group", true, Items<FunctionItem>(Function(1)), false)) };
            Assert.Throws<VerifyException>(() => duplicateId.Verify());
            // A plain FunctionGroup may not contain a function with an ApplicationId, unlike the
            // module group above.
            var standardInGroup = new FunctionInfo { FunctionItems = Items<FunctionItem>(new FunctionGroup("Group", true, Items<FunctionItem>(Function(1, ApplicationId.Diagnosis)), false)) };
            Assert.Throws<VerifyException>(() => standardInGroup.Verify());
            // Two top-level functions may not share an ApplicationId.
            var duplicateApplicationId = new FunctionInfo { FunctionItems = Items<FunctionItem>(Function(1, ApplicationId.Diagnosis), Function(2, ApplicationId.Diagnosis)) };
            Assert.Throws<VerifyException>(() => duplicateApplicationId.Verify());
            // Default id 9 names no item, so verification fails.
            var unknownDefault = new FunctionInfo { DefaultFunctionId = 9, FunctionItems = Items<FunctionItem>(Function(1)) };
            Assert.Throws<VerifyException>(() => unknownDefault.Verify());
        }

        static ExecutableReport Report(int id, ApplicationId? applicationId = null)
        {
            return new ExecutableReport("Report " + id, false, id) { ApplicationId = applicationId };
        }

        [Fact]
        public void ReportCatalogRules()
        {
            // The report catalog follows the same rules: a standard report at the top level and a
            // plain report inside a group verify.
            new ReportInfo { AvailableReports = Items<ReportItem>(Report(1, ApplicationId.Diagnosis), new ReportGroup("Group", Items<ReportItem>(Report(2)))) }.Verify();

            var duplicateId = new ReportInfo { AvailableReports = Items<ReportItem>(Report(1), new ReportGroup("Group", Items<ReportItem>(Report(1)))) };
            Assert.Throws<VerifyException>(() => duplicateId.Verify());
            var standardInGroup = new ReportInfo { AvailableReports = Items<ReportItem>(new ReportGroup("Group", Items<ReportItem>(Report(1, ApplicationId.Diagnosis)))) };
            Assert.Throws<VerifyException>(() => standardInGroup.Verify());
            var duplicateApplicationId = new ReportInfo { AvailableReports = Items<ReportItem>(Report(1, ApplicationId.Diagnosis), Report(2, ApplicationId.Diagnosis)) };
            Assert.Throws<VerifyException>(() => duplicateApplicationId.Verify());
        }

        static ModuleChannelGroup Module(string moduleId, string channelId)
        {
            // Each module holds one channel, with the given id passed as both of its strings.
            return new ModuleChannelGroup(moduleId) { ChannelItems = new CynorixList<ChannelItem>(new CommunicationChannelItem(channelId, channelId)) };
        }

        [Fact]
        public void ChannelCatalogRejectsTheSameChannelIdInTwoModules()
        {
            var channels = new CommunicationChannelInfo { ChannelItems = new CynorixList<ChannelItem>(Module("M1", "C1")) };
            channels.ChannelItems.Add(Module("M2", "C2"));
            channels.Verify();

            // C1 already exists in M1, so channel ids must be unique across modules and not only
            // within one.
            channels.ChannelItems.Add(Module("M3", "C1"));
            Assert.Throws<VerifyException>(() => channels.Verify());
        }

        /// <summary>
        /// An Enumerator datatype fails Verify without enumeration info (see the first check
        /// below), so a one-entry EnumInfo is added, leaving the datatype rule of each data kind as
        /// the only one under test.
        /// </summary>
        static AccessibleData Data(Func<string, string, string, bool, bool, DatatypeInfo, AccessibleData> create, Datatype datatype)
        {
            var info = new DatatypeInfo(datatype);
            if (datatype == Datatype.Enumerator)
                info.Enumerator = new EnumInfo(EnumType.NumberEnumerator, new CynorixList<EnumEntry>(new EnumEntry(0, "Off")), Datatype.UInt);
            return create("D1", "Data", "Data", true, false, info);
        }

        /// <summary>
        /// These methods fit the create delegate of Data and fix the alarm or range kind each type
        /// needs.
        /// </summary>
        static AccessibleData Alarm(string id, string name, string label, bool read, bool write, DatatypeInfo info) => new AlarmData(id, name, label, read, write, info, AlarmType.HighAlarm);
        static AccessibleData Range(string id, string name, string label, bool read, bool write, DatatypeInfo info) => new RangeData(id, name, label, read, write, info, RangeType.UpperRange);
        static AccessibleData Unit(string id, string name, string label, bool read, bool write, DatatypeInfo info) => new UnitData(id, name, label, read, write, info);

        [Fact]
        public void DataAccessDescriptionRules()
        {
            Assert.Throws<VerifyException>(() => new DatatypeInfo(Datatype.Enumerator).Verify());

            // Alarms accept Float, Int, ULong and Enumerator here, and reject String.
            foreach (var datatype in new[] { Datatype.Float, Datatype.Int, Datatype.ULong, Datatype.Enumerator })
                Data(Alarm, datatype).Verify();
            Assert.Throws<VerifyException>(() => Data(Alarm, Datatype.String).Verify());

            // Ranges accept DateTime and reject Enumerator.
            Data(Range, Datatype.DateTime).Verify();
            Assert.Throws<VerifyException>(() => Data(Range, Datatype.Enumerator).Verify());

            // Units accept Enumerator and reject Int.
            Data(Unit, Datatype.Enumerator).Verify();
            Assert.Throws<VerifyException>(() => Data(Unit, Datatype.Int).Verify());

            // A response with neither a value nor error info fails, and one with a value passes.
            // Error info of kind DtmSpecific fails until its Descriptor is set.
            var response = new ResponseInfo("D1", DateTime.UtcNow, new QualityInfo(QualityIndicator.Good));
            Assert.Throws<VerifyException>(() => response.Verify());
            response.DataValue = new IntValue(4);
            response.Verify();
            response.DataValue = null;
            response.ErrorInfo = new DataAccessErrorInfo(DataAccessError.DtmSpecific);
            Assert.Throws<VerifyException>(() => response.Verify());
            response.ErrorInfo.Descriptor = "";
            response.Verify();

            var refs = new IOSignalRefs();
            // References without an online data reference fail, and setting OnlineDataRef is
            // enough to pass.
            Assert.Throws<VerifyException>(() => refs.Verify());
            refs.OnlineDataRef = new DataRef("D1");
            refs.Verify();
        }

        [Fact]
        public void ResultNotificationAndRequestRules()
        {
            // A result marked different needs details, and details on a result not marked
            // different also fail, so details must be present exactly when IsDifferent is true.
            var comparison = new ComparisonResult(true);
            Assert.Throws<VerifyException>(() => comparison.Verify());
            comparison.Details = new CynorixList<ComparisonDetails>(new ComparisonDetails("Span", "10", "20"));
            comparison.Verify();
            comparison.IsDifferent = false;
            Assert.Throws<VerifyException>(() => comparison.Verify());

            var scan = new ScanRequest(Guid.NewGuid(), ScanMode.RangeOfAddresses)
            {
                Ranges = new CynorixList<BusScanAddressRange>(new BusScanAddressRange(new DeviceAddress<TestAddress>(1, new TestAddress("7")))),
            };
            scan.Verify();
            // A range whose begin address is cleared makes the whole request fail.
            scan.Ranges[0].RangeBegin = null;
            Assert.Throws<VerifyException>(() => scan.Verify());

            var end = new FunctionEndNotification("Calibrate", FunctionExecutionResultState.Fail);
            // A Fail end state requires FailureInfo, and setting it makes the notification pass.
            Assert.Throws<VerifyException>(() => end.Verify());
            end.FailureInfo = "Sensor not reachable";
            end.Verify();

            // The second argument may be empty but not null.
            new ParameterDescription("Span", "", null).Verify();
            Assert.Throws<VerifyException>(() => new ParameterDescription("Span", null, null).Verify());
        }
    }
}
