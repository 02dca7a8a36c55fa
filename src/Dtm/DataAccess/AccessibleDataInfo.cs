using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Information about AccessibleData
	/// </summary>
	[DataContract]
	public sealed class AccessibleDataInfo : DataItem
	{
		/// <summary>
		/// Id of the AccessibleData this entry describes.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Id { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="AccessibleDataInfo" /> class.
		/// </summary>
		public AccessibleDataInfo()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="AccessibleDataInfo" /> class.
		/// </summary>
		/// <param name = "name">Name <see cref="AccessibleData.Name" /></param>
		/// <param name = "label">Label <see cref="AccessibleData.Label" /></param>
		/// <param name = "id">Accessible Data ID</param>
		public AccessibleDataInfo(string name, string label, string id)
			: base(name, label)
		{
			Id = id;
		}
	}
}
