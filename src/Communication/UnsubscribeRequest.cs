using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Base for protocol-specific unsubscribe requests for a session.
	/// </summary>
	[DataContract]
	public abstract class UnsubscribeRequest : CynorixDatatype<UnsubscribeRequest>
	{
		/// <summary>Communication reference for corresponding transaction</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
