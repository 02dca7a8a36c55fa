/*
 * Abstract base for protocol-specific subscription results returned by
 * ISubscription.EndSubscriptionInitialization, carrying the session reference.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class SubscribeResponse : CynorixDatatype<SubscribeResponse>
	{
		/// <summary>Communication reference for corresponding transaction</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
