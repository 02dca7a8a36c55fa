using System;
using Cynorix.Dtm;
using Xunit;

namespace Cynorix.Tests
{
    public class VerifyTests
    {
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
    }
}
