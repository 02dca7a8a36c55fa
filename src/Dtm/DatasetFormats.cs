using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Class DatasetFormats contains the used and supported format of the dataset
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class DatasetFormats : CynorixDatatype<DatasetFormats>
	{

		/// <summary>
		/// Gets or sets the used format of the dataset
		/// </summary>
		[DataMember(IsRequired = true)]
		public DatasetFormat Used { get; set; }

		/// <summary>
		/// Gets or sets a list of supported formats for import
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<DatasetFormat>? ReadSupported { get; set; }

		/// <summary>
		/// Used by the serializer; Used stays null.
		/// </summary>
		public DatasetFormats()
		{
		}

		/// <summary>
		/// ReadSupported stays null, meaning no additional import formats are listed.
		/// </summary>
		public DatasetFormats(DatasetFormat used)
		{
			Used = used;
		}
	}
}
