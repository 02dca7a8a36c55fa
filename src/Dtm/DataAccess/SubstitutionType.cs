/*
 * Serializable substitute value sources: last value, last valid value, or the upper or lower
 * range.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum SubstitutionType
    {
        [EnumMember]
        LastValue,

        [EnumMember]
        LastValidValue,

        [EnumMember]
        UpperRange,

        [EnumMember]
        LowerRange
    }
}
