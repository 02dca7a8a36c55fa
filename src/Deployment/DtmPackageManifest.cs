using Cynorix.Dtm;
using System;
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    /// <summary>
    /// The purpose of the DtmPackageManifest is to provide information for version control, as well as information
    /// required to locate, load and instantiate the Dtm code.
    /// </summary>
    [DataContract]
    public sealed class DtmPackageManifest : CynorixDatatype<DtmPackageManifest>
    {
        /// <summary>
        /// Order values one through nine fix the sequence of elements; changing them changes the
        /// serialized form.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string VendorName { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public string PackageName { get; set; }

        /// <summary>
        /// Guid.Empty is a valid value for the serializer, even though the member is marked as
        /// required.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public Guid ProductCode { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public Version PackageVersion { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public DtmInfo DtmInfo { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public string Description { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public CynorixList<PackageDependency> Dependencies { get; set; }

        /// <summary>
        /// Optional; null when no runtimes are listed.
        /// </summary>
        [DataMember(IsRequired = false, Order = 8)]
        public string[] SupportedRuntimes { get; set; }

        /// <summary>
        /// minimum version of .NET Standard required, to be read by HCT. (Optional...)
        /// </summary>
        [DataMember(IsRequired = false, Order = 9)]
        public Version MinimumNetStandardVersion { get; set; }

        /// <summary>
        /// For DataContract only
        /// </summary>
        public DtmPackageManifest() { }

        /// <summary>
        /// Only the required members are set here; SupportedRuntimes and MinimumNetStandardVersion
        /// stay null.
        /// </summary>
        public DtmPackageManifest(string vendorName, string packageName, Guid productCode, Version packageVersion, DtmInfo dtmInfo, string description, CynorixList<PackageDependency> dependencies)
        {
            VendorName = vendorName;
            PackageName = packageName;
            ProductCode = productCode;
            PackageVersion = packageVersion;
            DtmInfo = dtmInfo;
            Description = description;
            Dependencies = dependencies;
        }
    }
}
