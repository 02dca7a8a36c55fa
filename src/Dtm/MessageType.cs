using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType MessageTypeType according to CYNORIX 3.0 spec part 5.3.15
    /// </summary>
    [DataContract]
    public sealed class MessageType : CynorixDatatype<MessageType>
    {

        [DataMember(IsRequired = true)]
        public string MsgType { get; set; }

        public MessageType(string type) {
            this.MsgType = type;
        }
    }
}
