/*
 * Serializable enumeration of four limit states: none, low, high and constant.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum LimitState
    {
        [EnumMember]
        None,

        [EnumMember]
        Low,

        [EnumMember]
        High,

        [EnumMember]
        Constant
    }
}
