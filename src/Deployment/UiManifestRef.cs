/*
 * References a UI manifest by its type string and file name; both members are required.
 */
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class UiManifestRef : CynorixDatatype<UiManifestRef>
    {
        /// <summary>
        /// A free string; DtmWebUiManifest offers its full type name as one such value through its
        /// ManifestType constant.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string ManifestType { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string FileName { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public UiManifestRef() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public UiManifestRef(string manifestType, string fileName)
        {
            ManifestType = manifestType;
            FileName = fileName;
        }
    }
}
