using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dq = Cynorix.Dtm.DataAccess;

namespace Cynorix.Dtm
{
    /// <summary>
    /// This abstract class provides access to all properties that can be defined in the device type DTM,
    /// module type DTM or block type DTM.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceTypeInfo))]
    [KnownType(typeof(BlockTypeInfo))]
    [KnownType(typeof(ModuleTypeInfo))]
    public abstract class TypeInfo : CynorixDatatype<TypeInfo>
    {
        /// <summary>
        /// Name of the product
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string ProductName { get; set; }

        /// <summary>
        /// Name of the manufacturer
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        // ReSharper disable once InconsistentNaming
        public string ProductManufacturerName{ set; get; }

        /// <summary>
        /// Revision identifier of the product
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public string ProductRevision { get; set; }

        /// <summary>
        /// TypeDtm identifier.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public Guid Id { get; set; }

        /// <summary>
        /// List of categories of the bus used by the Product.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public CynorixList<BusCategory> BusCategories { set; get; }

        /// <summary>
        /// Range of supported formats.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)] 
        public DatasetFormats DatasetFormats { set; get; }

        /// <summary>
        /// Category of the DTM, indicates which standard function is used with the type.
        /// </summary>
        [DataMember(IsRequired = true, Order = 7)]
        public DtmCategory DtmCategory { set; get; }

        /// <summary>
        /// Communication capabilities of the device (online vs. offline)
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        public CommunicationCapability CommunicationSupport { set; get; }

        /// <summary>
        /// A list of business graphic images provided by the type DTM.
        /// </summary>
        [DataMember(IsRequired = false, Order = 8)]
        public CynorixList<CynorixBitmapInfo> Bitmaps { set; get; }

        /// <summary>
        /// A list of small iconic images representing objects such as a product.
        /// </summary>
        [DataMember(IsRequired = false, Order = 9)]
        public CynorixList<CynorixIconInfo> Icons { set; get; }

        /// <summary>
        /// A list of documentation accompanied with the type DTM.
        /// </summary>
        [DataMember(IsRequired = false, Order = 10)]
        public CynorixList<Document> Documents { set; get; }

        /// <summary>
        /// More details about the dtm.
        /// </summary>
        [DataMember(IsRequired = false, Order = 11)]
        public string Descriptor { set; get; }

        /// <summary>
        /// Indicates the last changed UTC timestamp of the Product DTM information in ISO 8601 format.
        /// </summary>
        /// <remarks>
        /// E.g. 2016-03-30T18:49:50+02:00.
        /// Supporting Host systems can distinguish already handled entries.
        /// </remarks>
        [DataMember(IsRequired = false, Order = 12)]
        public string Date { set; get; }


        /// <summary>
        /// List of one or more identification names of the device.
        /// </summary>
        [DataMember(IsRequired = false, Order = 13)]
        public CynorixList<Role> Roles { set; get; }

        /// <summary>
        /// Parameterless ctor for the serializer; it leaves every required member null or default
        /// until the data is read in.
        /// </summary>
        protected TypeInfo()
        {
        }

        /// <summary>
        /// Ctor for internal use
        /// </summary>
        protected TypeInfo(string name, string productManufacturerName, string revision, Guid typeId, DatasetFormats datasetFormats, CynorixList<BusCategory> busCategories, DtmCategory dtmCategory, CommunicationCapability communicationSupport)
        {
            // Stores the arguments as given; null strings or a null bus category list are not
            // rejected here.
            ProductName = name;
            ProductManufacturerName = productManufacturerName;
            ProductRevision = revision;
            // Id is the TypeDtm identifier and travels as a Guid, so an empty Guid is accepted
            // here as a valid value.
            Id = typeId;
            DatasetFormats = datasetFormats;
            // The caller's list is kept by reference, not copied, so later changes to it show up
            // in this instance.
            BusCategories = busCategories;
            DtmCategory = dtmCategory;
            CommunicationSupport = communicationSupport;
        }
    }
}
