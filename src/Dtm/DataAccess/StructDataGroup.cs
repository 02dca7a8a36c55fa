using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
    /// <summary>
    /// A data group that adds no members of its own; it only marks the items as belonging to one
    /// structure.
    /// </summary>
    [DataContract]
    public sealed class StructDataGroup : DataGroup
    {
        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public StructDataGroup() { }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public StructDataGroup(string name, string label, CynorixList<DataItem> dataInfos)
            : base(name, label, dataInfos)
        {
        }
    }
}
