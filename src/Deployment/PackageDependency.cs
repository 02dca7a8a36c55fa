/*
 * Names a package dependency by id and version, both required.
 */
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class PackageDependency : CynorixDatatype<PackageDependency>
    {
        [DataMember(IsRequired = true, Order = 1)]
        public string Id { get; set; }

        /// <summary>
        /// Stored as a string, not System.Version, so its format is not checked here.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string Version { get; set; }

        public PackageDependency()
        {
        }
    }
}
