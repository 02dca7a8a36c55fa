using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// <see cref="BlockTypeCategory"/> corresponds to GDOF:BlockType.Category_General. Defines a BlockCategory within a communication profile
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Pending>")]
	[DataContract]
	public sealed class BlockTypeCategory : CynorixDatatype<BlockTypeCategory>
	{
		/// <summary>
		/// Gets or sets the guid of the Block category
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public Guid BlockCategory { get; set; }

		/// <summary>
		/// Gets or sets the name of an instance of a BlockCategory  within a Communication Profile
		/// </summary>
		[DataMember(IsRequired = true, Order = 2)]
		public string BlockCategoryName { get; set; }

		/// <summary>
		/// Used by the serializer; BlockCategoryName stays null.
		/// </summary>
		public BlockTypeCategory()
		{
		}

		/// <summary>
		/// Sets both required members.
		/// </summary>
		public BlockTypeCategory(Guid blockCategory, string blockCategoryName)
		{
			BlockCategory = blockCategory;
			BlockCategoryName = blockCategoryName;
		}
	}
}
