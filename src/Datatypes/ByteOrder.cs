using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	/// <summary>
	/// Gives the order of multi-byte values in raw binary data.
	/// </summary>
	[DataContract]
	public enum ByteOrder
	{
		/// <summary>Intel byte order</summary>
		[EnumMember]
		LittleEndian,
		/// <summary>Motorola byte order</summary>
		[EnumMember]
		BigEndian
	}
}
