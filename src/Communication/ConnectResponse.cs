/*
 * Abstract base for protocol-specific connect results from EndConnect, carrying the session
 * reference that later requests use.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class ConnectResponse : CynorixDatatype<ConnectResponse>
	{
		/// <summary>Correlation ID of the communication session</summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
