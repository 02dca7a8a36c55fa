/*
 * Abstract root of the audit trail notifications. It carries no members of its own and serves as
 * the shared serialized base type.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <summary>
	/// These known types let the serializer resolve the concrete subtype when a member is typed as
	/// this base.
	/// </summary>
	[KnownType(typeof(FunctionNotification))]
	[KnownType(typeof(GeneralNotification))]
	[KnownType(typeof(AuditTrailUserNotification))]
	[KnownType(typeof(ParameterChangeNotification))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public abstract class AuditTrailNotification : CynorixDatatype<AuditTrailNotification>
	{
		protected AuditTrailNotification()
		{
		}
	}
}
