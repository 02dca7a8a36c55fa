/*
 * Extends TypeInfo with a required list of device classifications; the constructor hands every
 * shared descriptive field to the TypeInfo base and stores only the classifications itself.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public sealed class DeviceTypeInfo : TypeInfo
    {
        /// <summary>
        /// Order = 1 places this member after any members without an explicit order.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public CynorixList<DeviceClassification> DeviceClassifications { get; set; }

        public DeviceTypeInfo() { }

        public DeviceTypeInfo(string name, string vendor, string version,
            Guid typeId, DatasetFormats datasetFormats,
            CynorixList<BusCategory> busCategories, CynorixList<DeviceClassification> deviceClassifications,
            DtmCategory dtmCategory, CommunicationCapability communicationSupport)
            : base(name, vendor, version, typeId, datasetFormats, busCategories, dtmCategory, communicationSupport)
        {
            this.DeviceClassifications = deviceClassifications;
        }
    }
}
