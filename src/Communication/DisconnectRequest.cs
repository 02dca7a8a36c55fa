using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Base for protocol-specific disconnect requests for a session opened by a connect.
	/// </summary>
	[DataContract]
	public abstract class DisconnectRequest : CynorixDatatype<DisconnectRequest>
	{
		/// <summary>Correlation ID of the communication session</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
		/// <summary>Abort all pending transactions</summary>
		[DataMember(IsRequired = true)]
		public bool AbortPendingTransactions { get; set; }
	}
}
