using System.Runtime.Serialization;

namespace Cynorix.Frame
{
    /// <summary>
    /// Represents a ProtocolConnection between two ports on the same machine.<br/>
    /// Can/Should be extended for each individual protocol, when additional metadata is required.
    /// This class does not have any members, but shall be used for protocols without additional protocol-specific data.
    /// </summary>
    [DataContract]
    public abstract class ProtocolConnection : CynorixDatatype<ProtocolConnection>
    {
    }
}
