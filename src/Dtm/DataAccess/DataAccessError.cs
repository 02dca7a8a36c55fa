/*
 * Serializable enumeration of reasons a data request can fail: invalid values, lost validity,
 * resources, communication, locks, cancellation, access rights or DTM-specific causes.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum DataAccessError
    {
        [EnumMember]
        InvalidValue,

        [EnumMember]
        NotLongerValid,

        [EnumMember]
        OutOfResources,

        [EnumMember]
        CommunicationError,

        [EnumMember]
        NoLock,

        [EnumMember]
        Canceled,

        [EnumMember]
        NoAccessRights,

        [EnumMember]
        DtmSpecific
    }
}
