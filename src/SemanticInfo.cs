using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// Complex data type represents a semantic ID information field of an engineering,
    /// characterizing the field instance. Defined as field (property) instead of as method (return value).
    /// </summary>
    [DataContract]
    public sealed class SemanticInfo : CynorixDatatype<SemanticInfo>
    {
        /// <summary>
        /// Unique definition of a domain of users, e.g. ECLASS
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ApplicationDomain { get; set; }
        /// <summary>
        /// Unique id of the semantic information
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SemanticId { get; set; }
        /// <summary>
        /// Address (not OPC UA) to read device-data, e.g. from ProcessDataIn area
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ParameterReadAddress { get; set; }
        /// <summary>
        /// Address (not OPC UA) to write device-data, e.g. from ProcessDataOut area
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ParameterWriteAddress { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SemanticInfo() { }
        /// <summary>
        /// Constructs a SemanticInfo object.
        /// </summary>
        /// <param name="applicationDomain">Unique definition of a domain of users, e.g. ECLASS</param>
        /// <param name="semanticId">Unique id of the semantic information</param>
        public SemanticInfo(string applicationDomain, string semanticId)
        {
            // The two optional address strings stay null and are ignored by Verify. The domain and
            // id must not be null or empty.
            ApplicationDomain = applicationDomain;
            SemanticId = semanticId;
        }
    }
}
