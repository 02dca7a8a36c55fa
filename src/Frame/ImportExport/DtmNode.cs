using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	/// <summary>
	/// Base of all DTM nodes in a topology. Cynorix2DtmNode is not listed here, so it is resolved
	/// through the known types declared on the containing classes.
	/// </summary>
	[KnownType(typeof(Cynorix1DtmNode))]
	[KnownType(typeof(Cynorix3DtmNode))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public abstract class DtmNode : CynorixDatatype<DtmNode>
	{
		/// <summary>
		/// Gets or sets the gui label of the instantiated DTM
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public string DtmSystemGuiLabel { get; set; }

		/// <summary>
		/// Gets or sets the GUID of the instatiated DTM
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public Guid DtmSystemTag { get; set; }

		/// <summary>
		/// Gets or sets the actaul address (of the DTM) within the topology
		/// </summary>
		/// <remarks>The source (from where was this tree created) defines the format of the address</remarks>
		[DataMember(IsRequired = true, Order = 3)]
		public string Address { get; set; }

		/// <summary>
		/// Gets or sets the List of <see cref="CommunicationChannelNode"/>s beneath this DtmNode
		/// </summary>
		[DataMember(IsRequired = false, Order = 4)]
		public CynorixList<CommunicationChannelNode>? ChannelNodes { get; set; }


		/// <summary>
		/// Used by deserialization and by derived parameterless constructors; the required members
		/// remain unset.
		/// </summary>
		protected DtmNode()
		{
		}

		/// <summary>
		/// Sets the required members common to every DTM node.
		/// </summary>
		protected DtmNode(string dtmSystemGuiLabel, Guid dtmSystemTag, string address)
		{
			DtmSystemGuiLabel = dtmSystemGuiLabel;
			DtmSystemTag = dtmSystemTag;
			Address = address;
		}
	}
}
