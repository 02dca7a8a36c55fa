using System.Runtime.Serialization;

using Cynorix.Datatypes;

using IECDatatype = Cynorix.Datatypes.IECDatatype;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     IO Signal Information
	/// </summary>
	[KnownType(typeof(IOSignalInfo<ProtocolIOSignalInfo>))]
	[DataContract]
	public class IOSignalInfo : ProcessDataItem
	{
		/// <summary>
		/// Identifier of this signal; IOSignalRef.IOSignalId and RoutedIOSignalId point at signals
		/// by this value.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Id { get; set; }

		[DataMember(IsRequired = true)]
		public string Name { get; set; }

		[DataMember(IsRequired = true)]
		public string FrameApplicationTag { get; set; }

		[DataMember(IsRequired = true)]
		public bool IsLocked { get; set; }

		[DataMember(IsRequired = true)]
		public SignalType SignalType { get; set; }


		/// <summary>
		/// Backing value for the base type only; IOSignalInfo&lt;T&gt; answers from its protocol
		/// specific info when that is set, so a value stored here may never be read back.
		/// </summary>
		private IECDatatype _iecDatatype;
		/// <summary>
		/// The getter goes through the virtual GetIECDatatype, so serialization writes the derived
		/// value rather than the stored field.
		/// </summary>
		[DataMember(IsRequired = true)]
		public IECDatatype IECDatatype
		{
			get { return GetIECDatatype(); }
			set { _iecDatatype = value; }
		}

		[DataMember(IsRequired = true)]
		public bool IsSafety { get; set; }

		[DataMember(IsRequired = false)]
		public string RoutedIOSignalId { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<SemanticInfo> SemanticInfos { get; set; }

		[DataMember(IsRequired = false)]
		public IOSignalRefs DeviceDataRef { get; set; }

		[DataMember(IsRequired = false)]
		public IOSignalRefs UnitInfoRef { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<IOSignalRefs> RangeInfoRefs { get; set; }

		[DataMember(IsRequired = false)]
		public CynorixList<IOSignalRefs> AlarmInfoRefs { get; set; }

		[DataMember(IsRequired = false)]
		public IOSignalRefs SubstituteValueRef { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalInfo" /> class.
		/// </summary>
		public IOSignalInfo()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalInfo" /> class.
		/// </summary>
		/// <param name = "id">IO Signal ID</param>
		/// <param name = "name">Name</param>
		/// <param name = "label">Label</param>
		/// <param name = "frameApplicationTag">Frame Application Tag</param>
		/// <param name = "isLocked">True, if locked; otherwise false</param>
		/// <param name = "signalType">Signal Type</param>
		/// <param name = "isSafety">True, if safety; otherwise false</param>
		public IOSignalInfo(string id, string name, string label, string frameApplicationTag, bool isLocked,
			SignalType signalType, bool isSafety) : base(label)
		{
			Id = id;
			Name = name;
			FrameApplicationTag = frameApplicationTag;
			IsLocked = isLocked;
			SignalType = signalType;
			IsSafety = isSafety;
		}

		/// <summary>
		/// Overridden by IOSignalInfo&lt;T&gt; to prefer the protocol specific datatype; the base
		/// simply returns what was set.
		/// </summary>
		protected virtual IECDatatype GetIECDatatype()
		{
			return _iecDatatype;
		}
	}

	/// <summary>
	///     IO Signal Information including specific protocol information
	/// </summary>
	/// <typeparam name="T">Protocol specific signal information</typeparam>
	[DataContract(Name = "IOSignalInfo_{0}")]
	public sealed class IOSignalInfo<T> : IOSignalInfo where T : ProtocolIOSignalInfo
	{
		/// <summary>
		/// Required on the wire, but the constructors accept null; GetIECDatatype then falls back
		/// to the base value.
		/// </summary>
		[DataMember(IsRequired = true)]
		public T ProtocolSpecificInfo { get; set; }


		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalInfo{T}" /> class.
		/// </summary>
		public IOSignalInfo()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="IOSignalInfo{T}" /> class.
		/// </summary>
		/// <param name = "id">IO Signal ID</param>
		/// <param name = "name">Name</param>
		/// <param name = "tag">Label</param>
		/// <param name = "frameApplicationTag">Frame Application Tag</param>
		/// <param name = "locked">True, if locked; otherwise false</param>
		/// <param name = "signalType">Signal Type</param>
		/// <param name = "isSafety">True, if safety; otherwise false</param>
		/// <param name = "protocolSpecificInfo">Protocol specific signal information</param>
		public IOSignalInfo(string id, string name, string tag, string frameApplicationTag, bool locked,
			SignalType signalType, bool isSafety, T protocolSpecificInfo)
			: base(id, name, tag, frameApplicationTag, locked, signalType, isSafety)
		{
			ProtocolSpecificInfo = protocolSpecificInfo;
		}

		/// <summary>
		/// The protocol specific info decides the datatype when present, so setting IECDatatype on
		/// a typed signal has no visible effect while ProtocolSpecificInfo is not null.
		/// </summary>
		protected override Cynorix.Datatypes.IECDatatype GetIECDatatype()
		{
			if (ProtocolSpecificInfo != null)
				return ProtocolSpecificInfo.GetIECDatatype();
			// Reached only when no protocol specific info is set, for example on a freshly
			// deserialized or default constructed instance.
			return base.GetIECDatatype();
		}
	}
}
