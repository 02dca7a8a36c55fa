using System;

namespace Cynorix.Communication
{
	/// <summary>
	/// Applied once per assembly to name the protocol-specific concrete types for each abstract
	/// message base.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
	public sealed class CommunicationTypeAttribute : Attribute
	{
		/// <summary>
		/// This communication protocol specific type descends from AbortMessage
		/// </summary>
		public Type AbortMessageType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from ConnectRequest
		/// </summary>
		public Type ConnectRequestType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from ConnectResponse
		/// </summary>
		public Type ConnectResponseType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from TransactionRequest
		/// </summary>
		public Type TransactionRequestType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from TransactionResponse
		/// </summary>
		public Type TransactionResponseType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from DisconnectRequest
		/// </summary>
		public Type DisconnectRequestType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from DisconnectResponse
		/// </summary>
		public Type DisconnectResponseType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from SubscribeRequest
		/// </summary>
		public Type SubscribeRequestType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from SubscribeResponse
		/// </summary>
		public Type SubscribeResponseType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from UnsubscribeRequest
		/// </summary>
		public Type UnsubscribeRequestType { get; set; }

		/// <summary>
		/// This communication protocol specific type descends from UnsubscribeResponse
		/// </summary>
		public Type UnsubscribeResponseType { get; set; }
	}
}
