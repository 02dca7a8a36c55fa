using System;
using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// Handle for concurrent calls on the identified node.
    /// </summary>
    [DataContract]
    public sealed class InvokeId : CynorixDatatype<InvokeId>
    {
        /// <summary>
        /// Unique identifier, guaranted to be unique during the communication phase.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Id { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public InvokeId() { }
        /// <summary>
        /// Constructs an InvokeId object.
        /// </summary>
        public InvokeId(Guid id)
        {
            // Guid.Empty is accepted here and by Verify, because a Guid is never null.
            Id = id;
        }
    }
}
