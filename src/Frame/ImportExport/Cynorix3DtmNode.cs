using System;
using System.Runtime.Serialization;
using Cynorix.Dtm;

namespace Cynorix.Frame.ImportExport
{
	/// <summary>
	/// DTM node that carries DtmInfo and TypeInfo from the Cynorix.Dtm namespace, along with an
	/// optional ImportExportDataset.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class Cynorix3DtmNode : DtmNode
	{
		/// <summary>
		/// Gets or sets <see cref="DtmInfo"/> info which describes DTM information from DTM node element
		/// </summary>
		[DataMember(IsRequired = true, Order = 4)]
		public DtmInfo DtmInfo { get; set; }

		/// <summary>
		/// The type that is active on this DTM instance.
		/// </summary>
		[DataMember(IsRequired = true, Order = 5)]
		public TypeInfo ActiveType { get; set; }

		/// <summary>
		/// Gets or sets the ImportExportDataset
		/// </summary>
		[DataMember(IsRequired = false, Order = 6)]
		public ImportExportDataset? ImportExportDataset { get; set; }

		/// <summary>
		/// Used by the serializer; DtmInfo and ActiveType stay null until they are assigned.
		/// </summary>
		public Cynorix3DtmNode()
		{
		}

		/// <summary>
		/// Takes the two required members of this class along with the base members;
		/// ImportExportDataset stays null.
		/// </summary>
		public Cynorix3DtmNode(string dtmSystemGuiLabel, Guid dtmSystemTag, string address, DtmInfo dtmInfo, TypeInfo activeType)
			: base(dtmSystemGuiLabel, dtmSystemTag, address)
		{
			DtmInfo = dtmInfo;
			ActiveType = activeType;
		}

		/// <summary>
		/// Adds no checks of its own to the base verification.
		/// </summary>
		public override void Verify()
		{
			base.Verify();
		}
	}
}
