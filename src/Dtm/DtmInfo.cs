using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Cynorix.Datatypes;

namespace Cynorix.Dtm
{
    /// <summary>
    /// CYNORIX type representation of the CYNORIX ComplexType DtmInfoType according to CYNORIX 3.0 spec part 5.3.12
    /// </summary>
    [DataContract]
    public sealed class DtmInfo : CynorixDatatype<DtmInfo>
    {
        [DataMember(IsRequired = true,Order = 1)]
        public DynamicClassReference DtmRef { get; set; }
        [DataMember(IsRequired = true,Order = 2)]
        public string Name { get; set; }
        [DataMember(IsRequired = true,Order = 3)]
        public string Vendor { get; set; }
        [DataMember(IsRequired = true,Order = 4)]
        public Guid Id { get; set; }
        [DataMember(IsRequired = true,Order = 5)]
        public Version Version { get; set; }
        [DataMember(IsRequired = true,Order = 6)]
        public Version CynorixVersion { get; set; }
        [DataMember(IsRequired = false,Order = 7)]
        public CynorixList<ProgId> ProgIdsOfSupportedCynorix1Dtms { get; set; }

        public DtmInfo() { }

        /// <summary>
        /// Sets all required members. The list of supported CYNORIX1 driver ProgIds is optional and set
        /// separately.
        /// </summary>
        public DtmInfo(DynamicClassReference dtmRef, string name, string vendor, Guid id, Version version, Version cynorixVersion)
        {
            DtmRef = dtmRef;
            Name = name;
            Vendor = vendor;
            Id = id;
            Version = version;
            CynorixVersion = cynorixVersion;
        }
    }
}
