/*
 * Serializable reasons a scan match fails: string or regular expression mismatch, or missing or
 * additional scan information.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public enum MatchErrorType
    {
        [EnumMember]
        StringCompareFailed,

        [EnumMember]
        RegularExpressionFailed,

        [EnumMember]
        MissingScanInfo,

        [EnumMember]
        AdditionalScanInfo
    }
}
