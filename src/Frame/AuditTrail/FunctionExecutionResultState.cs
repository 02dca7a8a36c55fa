/*
 * Serializable outcome of a function execution: cancelled, succeeded or failed.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
    [DataContract]
    public enum FunctionExecutionResultState
    {
        [EnumMember]
        Cancel,
        [EnumMember]
        Success,
        [EnumMember]
        Fail
    }
}
