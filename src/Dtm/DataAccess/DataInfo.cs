using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Device Data additional information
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
	public sealed class DataInfo : CynorixDatatype<DataInfo>
	{
		/// <summary>
		/// Top level list of device data; null is allowed and means no data is described.
		/// </summary>
		[DataMember(IsRequired = false)]
		public CynorixList<DataItem> DeviceDataItems { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="DataInfo" /> class.
		/// </summary>
		public DataInfo()
		{
		}
	}
}
