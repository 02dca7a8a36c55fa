using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	/// <summary>
	/// Distinguishes plain-numbered enumerations from bit-flag enumerations.
	/// </summary>
	[DataContract]
	public enum EnumType
	{
		/// <summary>Enumeration type</summary>
		[EnumMember]
		NumberEnumerator,
		/// <summary>Bit enumeration type</summary>
		[EnumMember]
		BitEnumerator
	}
}
