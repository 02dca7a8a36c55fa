using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Class DatasetFormat contains the format of the DTM's Datasets
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class DatasetFormat : CynorixDatatype<DatasetFormat>
	{
		/// <summary>
		/// Gets or sets the Id which identifies the format of the dataset, e.g. if it is a text based format
		/// </summary>
		[DataMember(IsRequired = true)]
		public Guid Id { get; set; }

		/// <summary>
		/// Used by the serializer; Id is the empty Guid.
		/// </summary>
		public DatasetFormat()
		{
		}

		/// <summary>
		/// Sets the format identifier.
		/// </summary>
		public DatasetFormat(Guid id)
		{
			Id = id;
		}
	}
}
