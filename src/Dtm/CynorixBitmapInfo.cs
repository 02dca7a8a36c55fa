using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType CYNORIXBitmapInfoType according to CYNORIX 3.0 spec part 5.3.14
    /// </summary>
    [DataContract]
    public sealed class CynorixBitmapInfo : CynorixDatatype<CynorixBitmapInfo>
    {
        [DataMember(IsRequired = true)]
        public string Id { get; set; }
        [DataMember(IsRequired = true)]
        public SemanticInfo SemanticInfo { get; set; }

        public CynorixBitmapInfo() { }

        public CynorixBitmapInfo(string id, SemanticInfo semanticInfo)
        {
            this.Id = id;
            this.SemanticInfo = semanticInfo;
        }
    }
}
