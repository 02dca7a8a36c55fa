using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This type describes a group of NetworkDataItems
    /// </summary>
    [KnownType(typeof(NetworkData))]
    [KnownType(typeof(ModuleInfo))]
    [DataContract]
    public class NetworkDataGroup : NetworkDataItem
    {
        /// <summary>
        /// Provides access to the modules NetworkData .
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<NetworkDataItem> NetworkDataItems { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public NetworkDataGroup()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public NetworkDataGroup(CynorixList<NetworkDataItem> networkDataItems)
        {
            // The list may hold nested groups, plain network data and ModuleInfo entries, kept by
            // reference with no null check.
            NetworkDataItems = networkDataItems;
        }
    }
}
