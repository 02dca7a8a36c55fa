/*
 * Abstract base for protocol-specific connect requests that ICommunication.BeginConnect accepts.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public abstract class ConnectRequest : CynorixDatatype<ConnectRequest>
	{
		[DataMember(IsRequired = true)]
		public Guid DtmSystemTag { get; set; }
		/// <summary>
		/// Not a data member, so it is not serialized with the request.
		/// </summary>
		public abstract Guid ProtocolId { get; }
	}
}
