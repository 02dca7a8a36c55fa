using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// The members are implicitly numbered, so add new members only at the end to keep serialized
	/// numbers stable.
	/// </summary>
	[DataContract]
	public enum CommunicationErrors
	{
		/// <summary>Connection or communication aborted due to other reasons</summary>
		[EnumMember]
		Abort,
		/// <summary>No execution because busy with local service</summary>
		[EnumMember]
		Busy,
		/// <summary>The communication reference is unknown e.g. because of a server restart</summary>
		[EnumMember]
		InvalidCommunicationReference,
		/// <summary>No communication connection</summary>
		[EnumMember]
		NoConnection,
		/// <summary>No communication request execution while subscription</summary>
		[EnumMember]
		NoParallelServices,
		/// <summary>No pending communication request</summary>
		[EnumMember]
		NoPendingRequest,
		/// <summary>Unspecified error</summary>
		[EnumMember]
		UnknownError,
		/// <summary>Communication time out</summary>
		[EnumMember]
		Timeout,
		/// <summary>DTM specific error</summary>
		[EnumMember]
		DtmSpecific,
		/// <summary>The service has been canceled</summary>
		[EnumMember]
		Canceled,
		/// <summary>The service is not supported see (NotSupportedException)</summary>
		[EnumMember]
		NotSupportedFeature
	}
}
