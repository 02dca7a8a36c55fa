using System;
using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// Indicate a problem with the cloning action.
    /// 
    /// <para/>Clone problems may, e.g. occur, when making a deep copy of non-supported value types.
    /// </summary>
    [Serializable()]
    public sealed class CloneException : System.Exception
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        public CloneException() : base() { }
        /// <summary>
        /// Contructor taking a message to further describe the problem.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        public CloneException(string message) : base(message) { }
        /// <summary>
        /// Contructor taking an inner exception object.
        /// </summary>
        /// <param name="message">Provides further info on the problem.</param>
        /// <param name="innerException">An exception object to which this exception is related.</param>
        public CloneException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Used when the exception is deserialized, so it can cross a serialization boundary.
        /// </summary>
        public CloneException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
