using System;

namespace Cynorix.Frame
{
    /// <summary>
    /// Attribute to be added the the DTM to provide the types for the protocol-specific connection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class ConnectionTypeAttribute : Attribute
    {
        /// <summary>
        /// The custom connection type.
        /// </summary>
        public Type ConnectionType { get; set; }
        /// <summary>
        /// The custom Connection type which is the Pair with the ProtocolConnectionType.
        /// </summary>
        public Type ProtocolConnectionType { get; set; }
    }
}
