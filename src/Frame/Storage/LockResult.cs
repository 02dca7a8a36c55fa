using System.Runtime.Serialization;

namespace Cynorix.Frame.Storage
{
    /// <summary>
    /// Result of a lock request.
    /// </summary>
    [DataContract]
    public sealed class LockResult : CynorixDatatype<LockResult>
    {
        /// <summary>
        /// Successful locking of a datasubset results in the isLocked field being true.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsLocked { get; set; }
        /// <summary>
        /// Optional in case of failure to lock the datasubset. In case of success, no message is returned.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Message { get; set; }
        /// <summary>
        /// Default contructor.
        /// </summary>
        public LockResult() { }
        /// <summary>
        /// Constructs a LockResult object.
        /// </summary>
        /// <param name="isLocked">Successful locking of a datasubset results in the IsLocked field being true.</param>
        public LockResult(bool isLocked)
        {
            // A bool is never null, so both true and false pass Verify. Message stays null unless
            // it is set afterwards.
            IsLocked = isLocked;
        }
    }
}
