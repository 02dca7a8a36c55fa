/*
 * Serializable data contract enumeration of four alarm kinds, two on the high side and two on the
 * low side.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum AlarmType
    {
        [EnumMember]
        HighHighAlarm,

        [EnumMember]
        HighAlarm,

        [EnumMember]
        LowLowAlarm,

        [EnumMember]
        LowAlarm

    }
}
