/*
 * Serializable direction of an I/O signal: input or output.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
    [DataContract]
    public enum SignalType
    {
        [EnumMember]
        Input,

        [EnumMember]
        Output
    }
}
