/*
 * Abstract base for notifications about a named function. Subclasses report the function's start
 * and end. Name is required, and Descriptor is optional extra text.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.AuditTrail
{
	/// <summary>
	/// The start and end types are registered here and not on AuditTrailNotification, so they are
	/// reached through this class.
	/// </summary>
	[KnownType(typeof(FunctionStartNotification))]
	[KnownType(typeof(FunctionEndNotification))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1035:ICollection implementations should implement System.Collections.ICollection members", Justification = "<Ausstehend>")]
	[DataContract]
	public abstract class FunctionNotification : AuditTrailNotification
	{
		/// <summary>
		/// Gets or sets the unique name of the requested function
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Name { get; set; }

		[DataMember(IsRequired = false)]
		public string? Descriptor { get; set; }

		protected FunctionNotification()
		{
		}

		/// <summary>
		/// Chains to the protected parameterless constructor and then sets Name. Descriptor stays
		/// null.
		/// </summary>
		protected FunctionNotification(string name)
			: this()
		{
			Name = name;
		}
	}
}
