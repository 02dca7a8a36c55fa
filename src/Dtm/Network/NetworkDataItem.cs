using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class defines the hierarchical form of NetworkData or NetworkDataGroup.
    /// </summary>
    [KnownType(typeof(NetworkData))]
    [KnownType(typeof(NetworkDataGroup))]
    [DataContract]
    public abstract class NetworkDataItem : CynorixDatatype<NetworkDataItem>
    {
    }
}
