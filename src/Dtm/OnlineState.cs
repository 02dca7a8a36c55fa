/*
 * Serializable connection states from standby through connecting, device check, online,
 * disconnecting, disturbed and inactive, plus a change delegate carrying the communication error.
 */
using Cynorix.Communication;
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    [DataContract]
    public enum OnlineState
    {
        /// <summary>
        /// Numbering starts at 1, so zero names no state.
        /// </summary>
        [EnumMember]
        NotConnectedStandby = 1,

        [EnumMember]
        Connecting,

        [EnumMember]
        ConnectedCheckingDevice,

        [EnumMember]
        ConnectedOnline,

        [EnumMember]
        Disconnecting,

        [EnumMember]
        NotConnectedDisturbed,

        [EnumMember]
        Inactive
    }

    public delegate void OnlineStateChangedEventHandler(Guid dtmSystemTag, OnlineState onlineState,
        CommunicationError error);
}
