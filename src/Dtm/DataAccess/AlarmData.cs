using System.Runtime.Serialization;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Alarm Data
	/// </summary>
	[DataContract]
	public sealed class AlarmData : AccessibleData
	{
		/// <summary>
		/// Required; no check links the alarm type to the datatype.
		/// </summary>
		[DataMember(IsRequired = true)]
		public AlarmType AlarmType { get; set; }

		[DataMember(IsRequired = false)]
		public DataRef UnitDataRef { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="AlarmData" /> class.
		/// </summary>
		public AlarmData()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="AlarmData" /> class.
		/// </summary>
		/// <param name = "id">Accessible Data ID</param>
		/// <param name = "name"><see cref="AccessibleData.Name" /></param>
		/// <param name = "label"><see cref="AccessibleData.Label" /></param>
		/// <param name = "isReadable"><see cref="AccessibleData.IsReadable" /></param>
		/// <param name = "isWritable"><see cref="AccessibleData.IsWritable" /></param>
		/// <param name = "datatypeInfo"><see cref="AccessibleData.DatatypeInfo" /></param>
		/// <param name = "alarmType">Type of the alarm</param>
		public AlarmData(string id, string name, string label, bool isReadable, bool isWritable,
			Cynorix.Datatypes.DatatypeInfo datatypeInfo, AlarmType alarmType)
			: base(id, name, label, isReadable, isWritable, datatypeInfo)
		{
			AlarmType = alarmType;
		}

		/// <summary>
		///     Verifies this instance.
		/// </summary>
		/// <exception cref="VerifyException">Type not supported</exception>
		public override void Verify()
		{
			base.Verify();
			var type = DatatypeInfo.Datatype;
			// Only Float, Double, Int, UInt, Long, ULong and Enumerator are accepted; e.g. a string
			// datatype fails.
			if (type == Cynorix.Datatypes.Datatype.Float || type == Cynorix.Datatypes.Datatype.Double ||
			    type == Cynorix.Datatypes.Datatype.Int || type == Cynorix.Datatypes.Datatype.UInt ||
			    type == Cynorix.Datatypes.Datatype.Long || type == Cynorix.Datatypes.Datatype.ULong ||
			    type == Cynorix.Datatypes.Datatype.Enumerator)
				return;
			// Any type not listed above ends here.
			throw new VerifyException("DatatypeInfo property shall be set to a numeric type or Enumerator.");
		}
	}
}
