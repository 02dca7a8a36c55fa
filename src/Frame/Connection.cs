using System.Runtime.Serialization;

namespace Cynorix.Frame
{
    /// <summary>
    /// Represents a Connection between two ports on the same machine.
    /// </summary>
    [KnownType(typeof(Connection<ProtocolConnection>))]
    [DataContract]
    public abstract class Connection : CynorixDatatype<Connection>
    {
        /// <summary>
        /// Additional information about the connection.<br/>
        /// Can provide information about resulting autonomousCategories, etc.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Descriptor { get; set; }
        /// <summary>
        /// Used as internal reference to act on the Connection in other CYNORIX interfaces.<br/>
        /// Free format, ID shall be unique within a project.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id { get; set; }
        /// <summary>
        /// User defined label field.<br/>
        /// Defined by the user in either the SRC or the DST DTM.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label { get; set; }
        /// <summary>
        /// Bus Categories fulfilled or required by this connection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<BusCategory> BusCategories { get; set; }
        /// <summary>
        /// Metadata for the initiating port in a connection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public PortReference SourcePort { get; set; }
        /// <summary>
        /// Metadata for the destined port in a connection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public PortReference DestinationPort { get; set; }
        /// <summary>
        /// Default contructor.
        /// </summary>
        protected Connection() { }
        /// <summary>
        /// Constructs a Connection object.
        /// </summary>
        /// <param name="id">Used as internal reference to act on the Connection in other CYNORIX interfaces.
        /// Free format, ID shall be unique within a project.</param>
        /// <param name="label">User defined label field. Defined by the user in either the SRC or the DST DTM.</param>
        /// <param name="busCategories">Bus Categories fulfilled or required by this connection.</param>
        /// <param name="sourcePort">Metadata for the initiating port in a connection.</param>
        /// <param name="destinationPort">Metadata for the destined port in a connection.</param>
        protected Connection(string id, string label, CynorixList<BusCategory> busCategories, PortReference sourcePort, PortReference destinationPort)
        {
            // Nothing is checked here; Verify later requires Id and Label to be non-empty and both
            // ports and the category list to be set.
            Id = id;
            Label = label;
            // The category list must hold at least one item to pass Verify, because a list is
            // never allowed to be empty.
            BusCategories = busCategories;
            SourcePort = sourcePort;
            DestinationPort = destinationPort;
        }
    }
    /// <summary>
    /// Represents a Connection between two ports on the same machine.
    /// </summary>
    /// <typeparam name="T">The ProtocolConnection type of this connection.</typeparam>
    [DataContract(Name = "Connection_{0}")]
    public sealed class Connection<T> : Connection where T : ProtocolConnection
    {
        /// <summary>
        /// Metadata specific to a certain protocol version.<br/>
        /// Extending Connections by inheritance shall use a custom type.
        /// </summary>
        [DataMember(IsRequired = true)]
        public T ProtocolSpecificConnection { get; set; }
        /// <summary>
        /// Constructs a Connection object.
        /// </summary>
        /// <param name="id">Used as internal reference to act on the Connection in other CYNORIX interfaces.
        /// Free format, ID shall be unique within a project.</param>
        /// <param name="label">User defined label field. Defined by the user in either the SRC or the DST DTM.</param>
        /// <param name="busCategories">Bus Categories fulfilled or required by this connection.</param>
        /// <param name="sourcePort">Metadata for the initiating port in a connection.</param>
        /// <param name="destinationPort">Metadata for the destined port in a connection.</param>
        /// <param name="protocolConnection">Metadata specific to a certain protocol version.
        /// Extending Connections by inheritance shall use a custom type.</param>
        public Connection(string id, string label, CynorixList<BusCategory> busCategories, PortReference sourcePort, PortReference destinationPort, T protocolConnection)
            : base(id, label, busCategories, sourcePort, destinationPort)
        {
            // The protocol-specific part is required; if it is set, its own Verify runs.
            ProtocolSpecificConnection = protocolConnection;
        }
    }
}
