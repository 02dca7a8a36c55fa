/*
 * Describes a DTM web UI: the container file that holds it and the list of UI functions it
 * provides. Both members are required.
 */
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class DtmWebUiManifest : CynorixDatatype<DtmWebUiManifest>
    {
        /// <summary>
        /// A const is not a data member, so it is never serialized; it holds this class's full type
        /// name as a string.
        /// </summary>
        public const string ManifestType = "Cynorix.Deployment.DtmWebUiManifest";

        [DataMember(IsRequired = true, Order = 1)]
        public ContainerFileInfo ContainerFileInfo { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public CynorixList<WebUiFunctionInfo> WebUiFunctionInfos { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public DtmWebUiManifest() { }

        /// <summary>
        /// Stores both references as given, without copying them.
        /// </summary>
        public DtmWebUiManifest(ContainerFileInfo containerFileInfo, CynorixList<WebUiFunctionInfo> webUiInfos)
        {
            ContainerFileInfo = containerFileInfo;
            WebUiFunctionInfos = webUiInfos;
        }

    }
}
