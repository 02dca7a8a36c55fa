using System;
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
            Assert.NotSame(original.Version, clone.Version);
            var assembly = clone.DtmRef.AssemblyInfo;
            Assert.NotSame(original.DtmRef.AssemblyInfo, assembly);
            Assert.Equal(original.DtmRef.AssemblyInfo.Version, assembly.Version);
            Assert.NotSame(original.DtmRef.AssemblyInfo.SupportedNetStandardVersions, assembly.SupportedNetStandardVersions);
            Assert.Equal(new Version(2, 0), assembly.SupportedNetStandardVersions[0].NetStandardVersion);

            assembly.SupportedNetStandardVersions.Add(new TargetNetStandard(new Version(2, 1)));
            Assert.Single(original.DtmRef.AssemblyInfo.SupportedNetStandardVersions);
        }
    }
}
