using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Base class for data items
	/// </summary>
	[KnownType(typeof(DataGroup))]
	[KnownType(typeof(AccessibleDataInfo))]
	[KnownType(typeof(AccessibleData))]
	[DataContract]
	public abstract class DataItem : CynorixDatatype<DataItem>
	{
		/// <summary>
		/// Name and Label are both required; the parameterless constructor leaves them null until
		/// set.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Name { get; set; }

		[DataMember(IsRequired = true)]
		public string Label { get; set; }

		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }

		/// <summary>
		/// Optional semantic tags for this item; null means none.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<SemanticInfo> SemanticInfos { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="DataItem" /> class.
		/// </summary>
		protected DataItem()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="DataItem" /> class.
		/// </summary>
		/// <param name = "name">Name</param>
		/// <param name = "label">Label</param>
		protected DataItem(string name, string label)
		{
			Name = name;
			Label = label;
		}
	}
}
