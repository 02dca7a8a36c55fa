/*
 * Groups the message types a DTM handles into three required lists for request, response and event
 * messages.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType DtmMessageTypesType according to CYNORIX 3.0 spec part 5.3.13
    /// </summary>
    [DataContract]
    public sealed class DtmMessageTypes : CynorixDatatype<DtmMessageTypes>
    {
        [DataMember(IsRequired = true)]
        public CynorixList<MessageType> RequestMessageTypes { get; set; }
        [DataMember(IsRequired = true)]
        public CynorixList<MessageType> ResponseMessageTypes { get; set; }
        [DataMember(IsRequired = true)]
        public CynorixList<MessageType> EventMessageTypes { get; set; }

        public DtmMessageTypes() { }

        /// <summary>
        /// All three parameters share one type, so swapped arguments compile and silently mislabel
        /// the lists; order is request, response, event.
        /// </summary>
        public DtmMessageTypes(CynorixList<MessageType> request_types, CynorixList<MessageType> response_types, CynorixList<MessageType> event_types)
        {
            RequestMessageTypes = request_types;
            ResponseMessageTypes = response_types;
            EventMessageTypes = event_types;
        }
    }
}
