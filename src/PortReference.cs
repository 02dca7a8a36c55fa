using System;
using System.Runtime.Serialization;
using Cynorix.Dtm;

namespace Cynorix
{
    /// <summary>
    /// Represents a reference to a communication port. It consists of the DtmSystemTag and
    /// and string which identifies the port. This allows to clarify which connection point of an DTM
    /// is used in a connection. Each DTM is responsible to assign unique names to its Ports.
    /// </summary>
    [DataContract]
    public sealed class PortReference : CynorixDatatype<PortReference>
    {
        /// <summary>
        /// Platform specific unique ID.
        /// Is used for central handling within CYNORIX systems.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid DtmSystemTag { get; set; }
        /// <summary>
        /// Unique ID within the DTM, to identify the port to which it is referring to.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PortId { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PortReference() { }
        /// <summary>
        /// Constructs a PortReference object.
        /// </summary>
        /// <param name="dtmSystemTag">Platform specific unique ID.
        /// Is used for central handling within CYNORIX systems.</param>
        /// <param name="portId">Unique ID within the DTM, to identify the port to which it is referring to.</param>
        public PortReference(Guid dtmSystemTag, string portId)
        {
            // An empty Guid passes Verify; only a null or empty PortId is rejected.
            DtmSystemTag = dtmSystemTag;
            // A null or empty PortId is not rejected until Verify.
            PortId = portId;
        }
    }
}
