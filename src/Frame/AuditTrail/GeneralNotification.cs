/*
 * A free-text audit trail entry. Message is required, and Descriptor is optional. It is one of the
 * known subtypes of AuditTrailNotification.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <summary>
	/// Generic Audit Trail Notification
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class GeneralNotification : AuditTrailNotification
	{
		[DataMember(IsRequired = true)]
		public string Message { get; set; }

		[DataMember(IsRequired = false)]
		public string? Descriptor { get; set; }

		public GeneralNotification()
		{
		}

		/// <summary>
		/// Descriptor is not set here and stays null, which its optional data member allows.
		/// </summary>
		public GeneralNotification(string message)
		{
			Message = message;
		}
	}
}
