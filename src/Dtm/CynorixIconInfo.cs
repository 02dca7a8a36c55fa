using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType CYNORIXIconInfoType according to CYNORIX 3.0 spec part 5.3.14
    /// </summary>
    [DataContract]
    public sealed class CynorixIconInfo : CynorixDatatype<CynorixIconInfo>
    {
        [DataMember(IsRequired = true)]
        public string Id { get; set; }
        [DataMember(IsRequired = false)]
        public SemanticInfo SemanticInfo { get; set; }

        public CynorixIconInfo() { }

        public CynorixIconInfo(string id)
        {
            this.Id = id;
        }
    }
}
