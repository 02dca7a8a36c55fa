using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Information about a blocktype supported by the DTM
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Pending>")]
	[DataContract]
	public sealed class BlockTypeInfo : TypeInfo
	{
		/// <summary>
		/// Gets or sets the category of the block type
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public BlockTypeCategory Category { get; set; }

		/// <summary>
		/// Gets or sets the profile number. Only used in Block Type AP.
		/// GDOF: BlockType.AP19.Profile
		/// </summary>
		[DataMember(IsRequired = false, Order = 2)]
		public int Profile { get; set; }

		/// <summary>
		/// Gets or sets the profile revision. Only used in Block Type AP.
		/// </summary>
		[DataMember(IsRequired = false, Order = 3)]
		public int ProfileRevision { get; set; }

		/// <summary>
		/// Used by the serializer; Category stays null and Profile and ProfileRevision are 0.
		/// </summary>
		public BlockTypeInfo()
		{
		}

		/// <summary>
		/// Profile and ProfileRevision are left at 0 and must be assigned separately when they are
		/// used.
		/// </summary>
		public BlockTypeInfo(string name, string vendor, string version, System.Guid typeId, DatasetFormats datasetFormats, CynorixList<BusCategory> busCategories, BlockTypeCategory category, DtmCategory dtmCategory, CommunicationCapability communicationSupport)
			: base(name, vendor, version, typeId, datasetFormats, busCategories, dtmCategory, communicationSupport)
		{
			// Category is the only member this class adds to the base type info.
			Category = category;
		}
	}
}
