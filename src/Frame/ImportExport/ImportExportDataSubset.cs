using System;
using System.Runtime.Serialization;

namespace Cynorix.Frame.ImportExport
{
	/// <summary>
	/// A keyed block of raw dataset bytes.
	/// </summary>
	[DataContract]
	public sealed class ImportExportDataSubset : CynorixDatatype<ImportExportDataSubset>
	{
		/// <summary>
		/// Gets or sets the unique key, assignd not necessarily by the creator of this export
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public string Key { get; set; }

		/// <summary>
		/// Gets or sets the dataset
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public byte[] Data { get; set; }

		/// <summary>
		/// Gets or sets the descriptor (e.g. Guid of cynorix2/cynorix3 dataformatid, textformat)
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public string? Descriptor { get; set; }

		/// <summary>
		/// Used by the serializer; Key and Data stay null.
		/// </summary>
		public ImportExportDataSubset()
		{
		}

		/// <summary>
		/// Descriptor is optional and stays null.
		/// </summary>
		public ImportExportDataSubset(string key, byte[] data)
		{
			Key = key;
			Data = data;
		}
	}
}
