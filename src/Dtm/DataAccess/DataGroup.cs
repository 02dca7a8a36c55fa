using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	/// Known types let the serializer read every subtype of DataItem that may appear in DataItems.
	/// </summary>
	[KnownType(typeof(Data))]
	[KnownType(typeof(UnitData))]
	[KnownType(typeof(RangeData))]
	[KnownType(typeof(AlarmData))]
	[KnownType(typeof(SubstituteData))]
	[KnownType(typeof(DataGroup))]
	[KnownType(typeof(StructDataGroup))]
	[KnownType(typeof(ModuleDataGroup))]
	[KnownType(typeof(AccessibleDataInfo))]
	[DataContract]
	public class DataGroup : DataItem
	{
		/// <summary>
		/// Required list; may mix accessible data, info entries and nested groups.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CynorixList<DataItem> DataItems { get; set; }

		[DataMember(IsRequired = false)]
		public ApplicationId? ApplicationId { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="DataGroup" /> class.
		/// </summary>
		public DataGroup()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="DataGroup" /> class.
		/// </summary>
		/// <param name = "name"><see cref="DataItem.Name" /></param>
		/// <param name = "label"><see cref="DataItem.Label" /></param>
		/// <param name = "dataInfos">A collection of <see cref="DataItem" />s</param>
		public DataGroup(string name, string label, CynorixList<DataItem> dataInfos)
			: base(name, label)
		{
			// Stored as given, not copied.
			DataItems = dataInfos;
		}
	}
}
