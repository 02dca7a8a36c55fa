using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Base class for all DTM Request messages
    /// </summary>
    [DataContract]
    public abstract class DtmRequestMessage : CynorixDatatype<DtmRequestMessage>
    {
        protected DtmRequestMessage() { }
    }

    /// <summary>
    /// Base class for all DTM Response messages
    /// </summary>
    [DataContract]
    public abstract class DtmResponseMessage : CynorixDatatype<DtmResponseMessage>
    {
        protected DtmResponseMessage() { }
    }

    /// <summary>
    /// Base class for all DTM event messages
    /// </summary>
    [DataContract]
    public abstract class DtmEventMessage : CynorixDatatype<DtmEventMessage>
    {
        protected DtmEventMessage() { }
    }
}
