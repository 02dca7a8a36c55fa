using System.Runtime.Serialization;

namespace Cynorix.Dtm.IO
{
	/// <summary>
	///     Base class for a protocol specific signal information type used as a generic
	///     parameter of IOSignalInfo&lt;T&gt;
	/// </summary>
	[DataContract]
	public abstract class ProtocolIOSignalInfo : CynorixDatatype<ProtocolIOSignalInfo>
	{
		/// <summary>
		///     Initializes a new instance of the <see cref="ProtocolIOSignalInfo" /> class.
		/// </summary>
		protected ProtocolIOSignalInfo()
		{
		}

		/// <summary>
		///     Gets the IEC datatype of the process value exchanged with this signal.
		/// </summary>
		/// <returns>The datatype of process values exchanged with this signal</returns>
		protected internal abstract Cynorix.Datatypes.IECDatatype GetIECDatatype();
	}
}
