/*
 * Describes how to build a DTM's information: a required dynamic class reference, plus optional UI
 * manifest references and initialisation text.
 */
using Cynorix.Dtm;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class DtmManifest : CynorixDatatype<DtmManifest>
    {
        /// <summary>
        /// Required member; the standard constructor sets it, while the parameterless one leaves it
        /// null until deserialization fills it.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public DynamicClassReference DtmInfoBuilderRef { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public CynorixList<UiManifestRef> UiManifestRefs { get; set; }

        /// <summary>
        /// Optional free-form text passed through as is.
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public string DtmInitData { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public DtmManifest() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public DtmManifest(DynamicClassReference dtmInfoBuilder)
        {
            DtmInfoBuilderRef = dtmInfoBuilder;
        }

    }
}
