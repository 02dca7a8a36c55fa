/*
 * Records a parameter change as two ParameterDescription snapshots. The state after the change is
 * required, and the state before it is optional.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <summary>
	/// Audit Trail Notification for value changes of a parameter
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class ParameterChangeNotification : AuditTrailNotification
	{
		[DataMember(IsRequired = true)]
		public ParameterDescription AfterChange { get; set; }

		/// <summary>
		/// Optional, so a change can be recorded with only its resulting state.
		/// </summary>
		[DataMember(IsRequired = false)]
		public ParameterDescription? BeforeChange { get; set; }

		public ParameterChangeNotification()
		{
		}

		/// <summary>
		/// Takes the before state first, but the members carry no Order, so the serializer writes
		/// them alphabetically with AfterChange first.
		/// </summary>
		public ParameterChangeNotification(ParameterDescription beforeChange, ParameterDescription afterChange)
		{
			BeforeChange = beforeChange;
			AfterChange = afterChange;
		}
	}
}
