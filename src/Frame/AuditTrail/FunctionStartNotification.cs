/*
 * Marks the start of a named function. It adds no members to FunctionNotification and only passes
 * the name through.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <inheritdoc />
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public sealed class FunctionStartNotification : FunctionNotification
	{
		public FunctionStartNotification()
		{
		}

		public FunctionStartNotification(string name)
			: base(name)
		{
		}
	}
}
