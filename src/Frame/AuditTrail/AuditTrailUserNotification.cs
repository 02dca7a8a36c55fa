/*
 * An audit trail message for the user, together with a flag that tells whether the user must
 * confirm it. Both members are required.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class AuditTrailUserNotification : AuditTrailNotification
	{
		[DataMember(IsRequired = true)]
		public string Message { get; set; }

		[DataMember(IsRequired = true)]
		public bool NeedsConfirmation { get; set; }

		public AuditTrailUserNotification()
		{
		}

		/// <summary>
		/// Sets both required members. The parameterless constructor leaves Message null and
		/// NeedsConfirmation false.
		/// </summary>
		public AuditTrailUserNotification(string message, bool needsConfirmation)
		{
			Message = message;
			NeedsConfirmation = needsConfirmation;
		}
	}
}
