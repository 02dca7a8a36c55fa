using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// Provides ProcessImage information.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProcessImageSection))]
    [KnownType(typeof(ProcessImageGroup))]
    [KnownType(typeof(DeviceProcessImageGroup))]
    [KnownType(typeof(ModuleProcessImageGroup))]
    [KnownType(typeof(StructProcessImageGroup))]
    public sealed class ProcessImageInfo : CynorixDatatype<ProcessImageInfo>
    {
        /// <summary>
        /// Associates the Device DTM ProcessImageInfo with its parent BusMaster
        /// </summary>
        [DataMember(IsRequired = true)]
        public string BusMasterId { set; get; }

        /// <summary>
        /// List of ProcessImageItems describing ProcessImage data
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<ProcessImageItem> ProcessImageItems { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ProcessImageInfo()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public ProcessImageInfo(string busMasterId)
        {
            // ProcessImageItems stays null, which the optional member allows; BusMasterId must
            // match the BusMasterInfo.Id of the parent bus master.
            BusMasterId = busMasterId;
        }
    }
}
