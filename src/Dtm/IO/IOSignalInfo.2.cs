using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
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
