using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	/// <summary>
	/// Class <see cref="Cynorix1DtmNode"/> contains information
	/// about DTM node element for <see cref="Cynorix.Frame.CynorixFrame1"/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class Cynorix1DtmNode : DtmNode
	{
		/// <summary>
		/// Gets or sets <see cref="DtmInfoXml"/> info which describes DTM information from DTM node element
		/// </summary>
		[DataMember(IsRequired = true, Order = 4)]
		public string DtmInfoXml { get; set; }

		/// <summary>
		/// Gets or sets dataset info which describes contents from DTM
		/// </summary>
		[DataMember(IsRequired = false, Order = 5)]
		public string Dataset { get; set; }


		/// <summary>
		/// Used by the serializer; DtmInfoXml stays null until it is assigned.
		/// </summary>
		public Cynorix1DtmNode()
		{
		}

		/// <summary>
		/// DtmInfoXml is required, so it is taken together with the base members; Dataset stays
		/// null.
		/// </summary>
		public Cynorix1DtmNode(string dtmSystemGuiLabel, Guid dtmSystemTag, string address, string dtmInfoXml)
			: base(dtmSystemGuiLabel, dtmSystemTag, address)
		{
			DtmInfoXml = dtmInfoXml;
		}
	}
}
