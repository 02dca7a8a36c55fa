/*
 * Extends TypeInfo with a required list of module classifications, typed as DeviceClassification.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType ModuleTypeInfoType according to CYNORIX 3.0 spec part 5.3.17
    /// </summary>
    [DataContract]
    public sealed class ModuleTypeInfo : TypeInfo
    {
        [DataMember(IsRequired = true, Order = 1)]
        public CynorixList<DeviceClassification> ModuleClassifications { get; set; }

        public ModuleTypeInfo() { }

        /// <summary>
        /// Same parameters as DeviceTypeInfo; only the classification list is kept here and
        /// everything else goes to the TypeInfo base.
        /// </summary>
        public ModuleTypeInfo(string name, string vendor, string version,
            Guid typeId, DatasetFormats datasetFormats,
            CynorixList<BusCategory> busCategories, CynorixList<DeviceClassification> moduleClassifications,
            DtmCategory dtmCategory, CommunicationCapability communicationSupport)
            : base(name, vendor, version, typeId, datasetFormats, busCategories, dtmCategory, communicationSupport)
        {
            this.ModuleClassifications = moduleClassifications;
        }

    }
}
