using System.Runtime.Serialization;

using Cynorix.Dtm.IO;

namespace Cynorix.Dtm.DataAccess
{
	/// <summary>
	///     Accessible Data Base
	/// </summary>
	[KnownType(typeof(Data))]
	[KnownType(typeof(UnitData))]
	[KnownType(typeof(RangeData))]
	[KnownType(typeof(AlarmData))]
	[KnownType(typeof(SubstituteData))]
	[DataContract]
	public abstract class AccessibleData : DataItem
	{
		/// <summary>
		/// Identifier of the data item; AccessibleDataInfo refers to data through the same kind of
		/// Id.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Id { get; set; }

		[DataMember(IsRequired = true)]
		public bool IsReadable { get; set; }

		[DataMember(IsRequired = true)]
		public bool IsWritable { get; set; }

		/// <summary>
		/// Required; subclasses such as AlarmData read DatatypeInfo.Datatype in Verify, so it must
		/// be set before verifying.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Cynorix.Datatypes.DatatypeInfo DatatypeInfo { get; set; }

		[DataMember(IsRequired = false)]
		public string DisplayFormat { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<DataRef> DataRefs { get; set; }

		/// <summary>
		/// Optional link back to a process signal by its id.
		/// </summary>
		[DataMember(IsRequired = false)]
		public IOSignalRef IOSignalRef { get; set; }

		/// <summary>
		/// Nullable, so absent is distinct from false.
		/// </summary>
		[DataMember(IsRequired = false)]
		public bool? IsChangeEnabled { get; set; }

		/// <summary>
		///     Initializes a new instance of the <see cref="AccessibleData" /> class.
		/// </summary>
		protected AccessibleData()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="AccessibleData" /> class.
		/// </summary>
		/// <param name = "id">Accessible Data ID</param>
		/// <param name = "name"><see cref="DataItem.Name" /></param>
		/// <param name = "label"><see cref="DataItem.Label" /></param>
		/// <param name = "isReadable">True, if readable; otherwise false</param>
		/// <param name = "isWritable">True, if writable; otherwise false</param>
		/// <param name = "datatypeInfo">Datatype information</param>
		protected AccessibleData(string id, string name, string label, bool isReadable, bool isWritable,
			Cynorix.Datatypes.DatatypeInfo datatypeInfo)
			: base(name, label)
		{
			// DisplayFormat, DataRefs, IOSignalRef and IsChangeEnabled stay null here.
			Id = id;
			IsReadable = isReadable;
			IsWritable = isWritable;
			DatatypeInfo = datatypeInfo;
		}
	}
}
