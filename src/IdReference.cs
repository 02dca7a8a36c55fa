using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// Represents an reference to an node object which is identified by an string.
    /// </summary>
    [DataContract]
    public sealed class IdReference : CynorixDatatype<IdReference>
    {
        /// <summary>
        /// String to uniquely identify an object within an Frame application.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public IdReference() { }
        /// <summary>
        /// Constructs an IdRefererence from and Id.
        /// </summary>
        /// <param name="id">The string object id.</param>
        public IdReference(string id)
        {
            // The id is not checked until Verify, which rejects a null or empty string.
            Id = id;
        }
    }
}
