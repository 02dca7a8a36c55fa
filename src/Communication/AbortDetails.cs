using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Aborting communication details.
	/// <para>For each device or module (or gateway) which has aborted a communication
	/// request, a specific "abort result" element is entered into this container.
	/// If the host system communication is not directly with a field device,
	/// but uses one or more DTMs of superior protocol-specific gateway or
	/// module DTMs, the "abort results" elements are correspondingly stored
	/// into the nested container.</para>
	/// </summary>
	[DataContract]
	public sealed class AbortDetails : CynorixDatatype<AbortDetails>
	{
		/// <summary>
		/// Aborting communication cause.
		/// <para>Before the abortion an explanatory message of the cause may be shown
		/// to the user.</para>
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Cause { get; set; }
		/// <summary>
		/// The label of the device where the abortion was initiated
		/// </summary>
		[DataMember(IsRequired = true)]
		public string DtmSystemGuiLabel { get; set; }

		/// <summary>
		/// Leaves both required strings null; set them before serializing.
		/// </summary>
		public AbortDetails() { }

		/// <param name="dtmSystemGuiLabel">The label of the DTM where the abortion was initiated</param>
		/// <param name="cause">The cause of the abortion</param>
		public AbortDetails(string cause, string dtmSystemGuiLabel)
		{
			// The parameter order (cause, label) differs from this assignment order, so take care
			// when calling positionally.
			DtmSystemGuiLabel = dtmSystemGuiLabel;
			Cause = cause;
		}
	}
}
