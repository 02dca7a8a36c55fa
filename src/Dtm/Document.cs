/*
 * Describes one document linked to a DTM: a required Uri, label, classification and media type,
 * plus optional semantic info, help text and language. The constructor sets only the four required
 * members; the optional ones are assigned afterwards through their setters.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType DocumentInfoType according to CYNORIX 3.0 spec part 5.3.11
    /// </summary>
    [DataContract]
    public sealed class Document : CynorixDatatype<Document>
    {
        /// <summary>
        /// Because each member carries EnumMember, the enum is serialized by member name, so
        /// renaming a member changes the serialized value.
        /// </summary>
        [DataContract]
        public enum DocumentClassification
        {
            [EnumMember]Help,
            [EnumMember]TechnicalDocumentation,
            [EnumMember]OrderingInformation,
            [EnumMember]Miscellaneous,
            [EnumMember]TenderSpecification
        }

        [DataMember(IsRequired = true)]
        public Uri PathOrUrl { get; set; }
        [DataMember(IsRequired = true)]
        public string Label { get; set; }
        [DataMember(IsRequired = true)]
        public DocumentClassification Classification { get; set; }
        [DataMember(IsRequired = true)]
        public string MediaType { get; set; }
        [DataMember(IsRequired = false)]
        public SemanticInfo SemanticInfo { get; set; }
        [DataMember(IsRequired = false)]
        public string Help { get; set; }
        [DataMember(IsRequired = false)]
        public string Language { get; set; }

        public Document() { }

        public Document(Uri pathOrUrl, string label, DocumentClassification classification, string mediaType)
        {
            PathOrUrl = pathOrUrl;
            Label = label;
            Classification = classification;
            MediaType = mediaType;
        }
    }
}
