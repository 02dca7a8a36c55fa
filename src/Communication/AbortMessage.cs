using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Protocol-neutral base for abort notifications; each protocol defines its own concrete
	/// subclass.
	/// </summary>
	[DataContract]
	public abstract class AbortMessage : CynorixDatatype<AbortMessage>
	{
		/// <summary>
		/// This list contains the information of all nodes (gateways, modules, devices) that are
		/// involved in the communication and thus imply the reason for the abortion.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CynorixList<AbortDetails> Details { get; set; }
		/// <summary>
		/// Holds the identifier for the corresponding communication session.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Guid CommunicationReference { get; set; }
	}
}
