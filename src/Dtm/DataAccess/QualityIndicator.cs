/*
 * Serializable enumeration of value quality, declared in three groups: bad states first, then
 * uncertain, then good, each group led by its generic member.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public enum QualityIndicator
    {
        // Bad
        [EnumMember]
        Bad,

        /// <summary>
        /// Members carry no explicit values, so ordinals follow declaration order and inserting or
        /// reordering a member shifts the number of every later one.
        /// </summary>
        [EnumMember]
        BadConfigurationError,

        [EnumMember]
        BadNotConnected,

        [EnumMember]
        BadDeviceFailure,

        [EnumMember]
        BadSensorFailure,

        [EnumMember]
        BadLastKnownValue,

        [EnumMember]
        BadCommFailure,

        [EnumMember]
        BadOutOfService,

        [EnumMember]
        BadWaitingForInitialData,

        // Uncertain
        [EnumMember]
        Uncertain,

        [EnumMember]
        UncertainLastUsableValue,

        [EnumMember]
        UncertainSensorNotAccurate,

        [EnumMember]
        UncertainEUExceeded,

        [EnumMember]
        UncertainSubNormal,

        // Good
        [EnumMember]
        Good,

        [EnumMember]
        GoodLocalOverride
    }
}
