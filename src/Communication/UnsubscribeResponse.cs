using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Base for protocol-specific unsubscribe responses; it echoes the session reference.
	/// </summary>
	[DataContract]
	public abstract class UnsubscribeResponse : CynorixDatatype<UnsubscribeResponse>
	{
		/// <summary>Communication reference for corresponding transaction</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
