/*
 * Pairs a bus category with the list of device identification entries that go with it; both
 * members are required.
 */
using System.Runtime.Serialization;

namespace Cynorix.Deployment
{
    [DataContract]
    public sealed class DtmDeviceIdentManifest : CynorixDatatype<DtmDeviceIdentManifest>
    {
        public DtmDeviceIdentManifest()
        {
        }
        /// <summary>
        /// Stores the given list reference, not a copy.
        /// </summary>
        public DtmDeviceIdentManifest(BusCategory busCategory, CynorixList<Dtm.DeviceIdentInfo> deviceIdentInfos)
        {
            BusCategory = busCategory;
            DeviceIdentInfos = deviceIdentInfos;
        }

        [DataMember(IsRequired = true, Order = 1)]
        public BusCategory BusCategory { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public CynorixList<Dtm.DeviceIdentInfo> DeviceIdentInfos { get; set; }
    }
}
