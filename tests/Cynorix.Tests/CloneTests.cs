/*
 * Tests that Clone makes deep copies. Versions, nested info objects, lists, array-dimension arrays
 * and the inner arrays of jagged byte arrays come back equal in value but as distinct objects.
 * NewDtmInfo is also used by XmlExchangeTests.
 */
using System;
using Cynorix.Datatypes;
using Cynorix.Deployment;
using Cynorix.Dtm;
using Xunit;

namespace Cynorix.Tests
{
    public class CloneTests
    {
        internal static DtmInfo NewDtmInfo()
        {
            var assembly = new AssemblyInfo("Acme.Dtm", new Version(1, 2, 3, 4), "0123456789abcdef",
                new CynorixList<TargetNetStandard>(new TargetNetStandard(new Version(2, 0))));
            return new DtmInfo(new DynamicClassReference(assembly, "Acme.Dtm.FlowMeter"), "Flow meter DTM", "Acme",
                Guid.NewGuid(), new Version(3, 1), new Version(3, 0));
        }

        [Fact]
        public void DtmInfoCloneCopiesSerializableMembersAndNestedLists()
        {
            var original = NewDtmInfo();

            var clone = original.Clone();

            Assert.Equal(original.Version, clone.Version);
            // Version is a class, so NotSame proves the clone holds its own copy rather than the
            // original reference.
            Assert.NotSame(original.Version, clone.Version);
            var assembly = clone.DtmRef.AssemblyInfo;
            Assert.NotSame(original.DtmRef.AssemblyInfo, assembly);
            Assert.Equal(original.DtmRef.AssemblyInfo.Version, assembly.Version);
            Assert.NotSame(original.DtmRef.AssemblyInfo.SupportedNetStandardVersions, assembly.SupportedNetStandardVersions);
            Assert.Equal(new Version(2, 0), assembly.SupportedNetStandardVersions[0].NetStandardVersion);

            // The original still has exactly one entry after this, which proves the list itself
            // was copied and not shared.
            assembly.SupportedNetStandardVersions.Add(new TargetNetStandard(new Version(2, 1)));
            Assert.Single(original.DtmRef.AssemblyInfo.SupportedNetStandardVersions);
        }

        [Fact]
        public void CloneCopiesNestedObjectsListsAndArrays()
        {
            var info = VerifyTests.NewDeviceTypeInfo();

            var clone = (DeviceTypeInfo)info.Clone();

            Assert.NotSame(info.DatasetFormats, clone.DatasetFormats);
            Assert.Equal(info.DatasetFormats.Used.Id, clone.DatasetFormats.Used.Id);
            Assert.NotSame(info.BusCategories, clone.BusCategories);
            Assert.NotSame(info.BusCategories[0], clone.BusCategories[0]);
            Assert.Equal("Fieldbus", clone.BusCategories[0].ProtocolName);

            // The dimensions {2, 3} are compared by value and then by reference, so a shallow copy
            // of the array would fail the second check.
            var array = new ArrayDatatypeInfo(Datatype.Int) { ArrayDimensions = new uint[] { 2, 3 } };
            var arrayClone = (ArrayDatatypeInfo)array.Clone();
            Assert.Equal(array.ArrayDimensions, arrayClone.ArrayDimensions);
            Assert.NotSame(array.ArrayDimensions, arrayClone.ArrayDimensions);

            var jagged = new BinaryByteArrayArrayValue(new[] { new byte[] { 1, 2 } });
            var jaggedClone = (byte[][])jagged.Clone().Value;
            Assert.Equal(new byte[] { 1, 2 }, jaggedClone[0]);
            // Only the inner array is checked for identity here: a clone that copied the outer
            // array alone would still share it.
            Assert.NotSame(((byte[][])jagged.Value)[0], jaggedClone[0]);
        }
    }
}
