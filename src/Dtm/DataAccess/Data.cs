using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Accessible Data
	/// </summary>
	[DataContract]
	public sealed class Data : AccessibleData
	{
		/// <summary>
		/// Optional references to related unit, range, alarm and substitute data; none are resolved
		/// here.
		/// </summary>
		[DataMember(IsRequired = false)]
		public DataRef UnitDataRef { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<DataRef> RangeDataRefs { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<DataRef> AlarmDataRefs { get; set; }

		[DataMember(IsRequired = false)]
		public DataRef SubstituteDataRef { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="Data" /> class.
		/// </summary>
		public Data()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="Data" /> class.
		/// </summary>
		/// <param name = "id">Accessible Data ID</param>
		/// <param name = "name"><see cref="AccessibleData.Name" /></param>
		/// <param name = "label"><see cref="AccessibleData.Label" /></param>
		/// <param name = "isReadable"><see cref="AccessibleData.IsReadable" /></param>
		/// <param name = "isWritable"><see cref="AccessibleData.IsWritable" /></param>
		/// <param name = "datatypeInfo"><see cref="AccessibleData.DatatypeInfo" /></param>
		public Data(string id, string name, string label, bool isReadable, bool isWritable,
			Cynorix.Datatypes.DatatypeInfo datatypeInfo)
			: base(id, name, label, isReadable, isWritable, datatypeInfo)
		{
		}
	}
}
