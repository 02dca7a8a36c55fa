using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Cynorix.Frame
{
    /// <summary>
    /// Trace sink the frame offers to drivers.
    /// </summary>
    public interface ITrace
    {
        /// <summary>
        /// Traces the message with its specifif data.
        /// </summary>
        /// <param name="eventType">Severity of the message, for example an error or an information.</param>
        /// <param name="classification">Subsystem of the DTM trace. For example: Cynorix.Dtm.DTM1, Cynorix.Dtm.DTM1.Proxy, Cynorix.Dtm.DTM1.IO</param>
        /// <param name="message">Additional message information.</param>
        void TraceEvent(TraceEventType eventType, String classification, String message, params ISerializable[] data);

        /// <summary>
        /// Traces the message with its specifif data.
        /// </summary>
        /// <param name="eventType">Severity of the message, for example an error or an information.</param>
        /// <param name="classification">Subsystem of the DTM trace. For example: Cynorix.Dtm.DTM1, Cynorix.Dtm.DTM1.Proxy, Cynorix.Dtm.DTM1.IO</param>
        /// <param name="message">Additional message information.</param>
        void TraceEvent(TraceEventType eventType, String classification, String message);
    }

    [DataContract]
    public enum SiblingFilter
    {
        [EnumMember]
        All,
        [EnumMember]
        Predecessors,
        [EnumMember]
        Successors,
    }

    [DataContract]
    [Flags]
    public enum TraceEventType
    {
        [EnumMember]
        NoTracing = 0,

        [EnumMember]
        Critical = 1,

        [EnumMember]
        Error = 2,

        [EnumMember]
        Warning = 4,

        [EnumMember]
        Information = 8,

        [EnumMember]
        Verbose = 16
    }
}
