/*
 * Abstract base for protocol-specific subscribe requests passed to
 * ISubscription.BeginSubscriptionInitialization for an existing session.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class SubscribeRequest : CynorixDatatype<SubscribeRequest>
	{
		/// <summary>Communication reference for corresponding transaction</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
