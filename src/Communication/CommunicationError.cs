using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Identifies response errors.
	/// </summary>
	[DataContract]
	public sealed class CommunicationError : CynorixDatatype<CommunicationError>
	{
		/// <summary>The error as enumeration type.</summary>
		[DataMember(IsRequired = true)]
		public CommunicationErrors Error { get; set; }
		/// <summary>The GUI label of the DTM instance where the error occurred</summary>
		[DataMember(IsRequired = true)]
		public string DtmSystemGuiLabel { get; set; }
		/// <summary>The bus specific error value. Only if error = CommunicationErrors.UnknownError</summary>
		[DataMember(IsRequired = false)]
		public string ErrorCode { get; set; }
		/// <summary>The reason of the communication error.</summary>
		[DataMember(IsRequired = false)]
		public string ErrorDescriptor { get; set; }
		/// <summary>If communication goes through more then one DTM, the errors of previous DTMs are nested within next error</summary>
		[DataMember(IsRequired = false)]
		public CommunicationError InnerError { get; set; }
		
		/// <summary>
		/// Leaves Error at its first value, Abort, and the label null, so set both explicitly.
		/// </summary>
		public CommunicationError() {}

		/// <param name="error">the communication error</param>
		/// <param name="dtmSystemGuiLabel">GUI label of the DTM instance where the error occurred</param>
		public CommunicationError(CommunicationErrors error, string dtmSystemGuiLabel)
		{
			// ErrorCode, ErrorDescriptor and InnerError stay null; add them only when they apply.
			Error = error;
			DtmSystemGuiLabel = dtmSystemGuiLabel;
		}
	}
}
