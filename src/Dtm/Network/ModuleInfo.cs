using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class provides all information supported by the Host that is required to communicate with the Module. As a module
    /// may also be connected with sub-devices it can define its own network topology.
    /// </summary>
    [KnownType(typeof(NetworkData))]
    [DataContract]
    public sealed class ModuleInfo : NetworkDataGroup
    {
        /// <summary>
        /// This member need only be provided to support other protocols. It provides an identifier to which the module prototype class can provide the same value
        /// to support matching to the corresponding communication protocol data.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ModuleId { set; get; }

        /// <summary>
        /// Revision independent name of the module.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { set; get; }

        /// <summary>
        /// Vendor of the module.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Vendor { set; get; }

        /// <summary>
        /// Revision level of the module.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Version { set; get; }

        /// <summary>
        /// Bitmap representing the module, that the Host may use to allow the selection of the module as a unique object.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<CynorixIconInfo> ModuleIcons { set; get; }

        /// <summary>
        /// Business graphic bitmap images that may be provided for the module.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<CynorixBitmapInfo> Bitmaps { set; get; }

        /// <summary>
        /// List of documents that describe the module.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<Document> Documents { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ModuleInfo()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public ModuleInfo(string id, string name, string vendor, string version, CynorixList<NetworkDataItem> networkDataItems)
            : base(networkDataItems)
        {
            // The networkDataItems list is handled by the base class and the icon, bitmap and
            // document lists stay null.
            ModuleId = id;
            Name = name;
            Vendor = vendor;
            Version = version;
        }
    }
}
