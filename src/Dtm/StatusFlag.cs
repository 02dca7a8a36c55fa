/*
 * Serializable device status: ok, function check, out of specification, maintenance required,
 * invalid or not available.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public enum StatusFlag
    {
        [EnumMember]
        Ok,

        [EnumMember]
        FunctionCheck,

        [EnumMember]
        OutOfSpecification,

        [EnumMember]
        MaintenanceRequired,

        [EnumMember]
        Invalid,

        [EnumMember]
        NotAvailable
    }
}
