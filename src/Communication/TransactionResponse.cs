/*
 * Abstract base for one entry of an EndCommunicationRequest result, also passed to
 * SubscriptionCallback.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class TransactionResponse : CynorixDatatype<TransactionResponse>
	{
		/// <summary>Correlation ID of the communication session</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
		/// <summary>Present only if invalid</summary>
		[DataMember(IsRequired = false)]
		public CommunicationError ErrorInformation { get; set; }
		/// <summary>
		/// Optional identifier, shaped like TransactionRequest.Id.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string Id { get; set; }
	}
}
