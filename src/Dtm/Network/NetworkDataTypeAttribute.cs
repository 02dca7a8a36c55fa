using System;
using System.Linq;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// Contains information about the associated NetworkData type and the ProtocolNetworkData type.
    /// This attribute has to be set when providing carrier specific network data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class NetworkDataTypeAttribute : Attribute
    {
        /// <summary>
        /// The derived class from NetworkData, e.g. NetworkData<ProfibusNetworkData>
        /// </summary>
        public Type NetworkDataType { set; get; }

        /// <summary>
        /// The derived class from ProtocolNetworkData, e.g. ProfibusNetworkData
        /// </summary>
        public Type ProtocolNetworkDataType { set; get; }
    }
}
