/*
 * A DataGroup that also records the module it belongs to; name, label and items go to the base
 * constructor.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    [DataContract]
    public sealed class ModuleDataGroup : DataGroup
    {
        [DataMember(IsRequired = true)]
        public string ModuleId { get; set; }


        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ModuleDataGroup() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ModuleDataGroup(string moduleId, string name, string label, CynorixList<DataItem> dataInfos)
            : base(name, label, dataInfos)
        {
            ModuleId = moduleId;
        }
    }
}
