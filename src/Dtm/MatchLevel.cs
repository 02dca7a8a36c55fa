/*
 * Serializable match grades from full match through protocol and identity match to no match.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public enum MatchLevel
    {
        [EnumMember]
        FullMatch,

        [EnumMember]
        ProtocolMatch,

        [EnumMember]
        IdentMatch,

        [EnumMember]
        NoMatch
    }
}
