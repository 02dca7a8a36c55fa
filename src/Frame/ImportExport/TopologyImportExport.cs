/*
 * Root of a topology export. It holds the required source description and an optional list of DTM
 * nodes of any kind.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	/// <summary>
	/// Lists all three node kinds so that the DtmNodes entries, which are typed as the abstract
	/// DtmNode, deserialize to their concrete classes.
	/// </summary>
	[KnownType(typeof(Cynorix1DtmNode))]
	[KnownType(typeof(Cynorix2DtmNode))]
	[KnownType(typeof(Cynorix3DtmNode))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class TopologyImportExport : CynorixDatatype<TopologyImportExport>
	{
		[DataMember(IsRequired = true, Order = 1)]
		public SourceInfo SourceInfo { get; set; }

		/// <summary>
		/// Optional. The constructor does not set it, so it stays null until nodes are assigned.
		/// </summary>
		[DataMember(IsRequired = false, Order = 2)]
		public CynorixList<DtmNode> DtmNodes { get; set; }

		public TopologyImportExport()
		{
		}

		public TopologyImportExport(SourceInfo sourceInfo)
		{
			SourceInfo = sourceInfo;
		}
	}
}
