/*
 * Serializable choice between the lower and the upper range.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum RangeType
    {
        [EnumMember]
        LowerRange,

        [EnumMember]
        UpperRange

    }
}
