using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	/// <summary>
	/// Channel node inside an exported topology; the known types let the serializer resolve the
	/// concrete DTM node classes in ChildDtmNodes.
	/// </summary>
	[KnownType(typeof(Cynorix1DtmNode))]
	[KnownType(typeof(Cynorix2DtmNode))]
	[KnownType(typeof(Cynorix3DtmNode))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class CommunicationChannelNode : CynorixDatatype<CommunicationChannelNode>
	{
		/// <summary>
		/// Gets or sets the unique Identifier of the IODD Communication Channel
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public string Id { get; set; }

		/// <summary>
		/// Gets or sets the Label of the IODD Communication Channel. It is used by the IODD to communicate the Channel
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public string Label { get; set; }

		/// <summary>
		/// Gets or sets a descriptor (e.g. the vendor or a tag)
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public string Descriptor { get; set; }

		/// <summary>
		/// DTM nodes connected beneath this channel; null when the channel has none. Each entry is
		/// one of the concrete DtmNode subclasses.
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public CynorixList<DtmNode>? ChildDtmNodes { get; set; }

		/// <summary>
		/// Parameterless constructor used by the data contract serializer; Id and Label remain
		/// unset.
		/// </summary>
		public CommunicationChannelNode()
		{
		}

		/// <summary>
		/// Sets the two required members; Descriptor and ChildDtmNodes stay null.
		/// </summary>
		public CommunicationChannelNode(string id, string label)
		{
			Id = id;
			Label = label;
		}
	}
}
