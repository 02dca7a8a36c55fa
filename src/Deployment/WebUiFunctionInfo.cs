/*
 * Describes one web UI function by id, with its start pages and optional initialisation text.
 */
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class WebUiFunctionInfo : CynorixDatatype<WebUiFunctionInfo>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public int FunctionId { get; set; }

        /// <summary>
        /// One entry per start page, each pairing a language with a path.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public CynorixList<StartPageInfo> StartPages { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public string InitData { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public WebUiFunctionInfo() { }

        public WebUiFunctionInfo(int functionId, CynorixList<StartPageInfo> startPages)
        {
            FunctionId = functionId;
            StartPages = startPages;
        }
    }
}
