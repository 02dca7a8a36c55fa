/*
 * Identifies where a topology export came from. Id and Label are required, and Description is
 * optional.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class SourceInfo : CynorixDatatype<SourceInfo>
	{
		[DataMember(IsRequired = true, Order = 1)]
		public string Id { get; set; }

		[DataMember(IsRequired = true, Order = 2)]
		public string Label { get; set; }

		[DataMember(IsRequired = false, Order = 3)]
		public string? Description { get; set; }

		public SourceInfo()
		{
		}

		/// <summary>
		/// Sets the two required members. Description stays null.
		/// </summary>
		public SourceInfo(string id, string label)
		{
			Id = id;
			Label = label;
		}
	}
}
