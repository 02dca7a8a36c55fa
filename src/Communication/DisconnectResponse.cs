/*
 * Abstract base for protocol-specific disconnect results that ICommunication.EndDisconnect
 * returns, carrying the session's reference.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class DisconnectResponse : CynorixDatatype<DisconnectResponse>
	{
		/// <summary>Correlation ID of the communication session</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
