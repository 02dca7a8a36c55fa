using System;
using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// Indicate a problem during the verification of an CYNORIX data object.
    /// 
    /// <para/>Verification failures may, e.g. occur, in case of constructing an invalid CYNORIX data object.
    /// </summary>
    [Serializable()]
    public sealed class VerifyException : System.Exception
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public VerifyException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public VerifyException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public VerifyException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Used when the exception is deserialized, so it can cross a serialization boundary.
        /// </summary>
        public VerifyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
