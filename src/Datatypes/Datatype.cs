using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	/// <summary>
	/// The values are implicitly numbered, so reordering members changes their serialized numbers.
	/// </summary>
	[DataContract]
	public enum Datatype
	{
		/// <summary>In .NET and CLR float.</summary>
		[EnumMember]
		Float,
		/// <summary>In .NET and CLR double.</summary>
		[EnumMember]
		Double,
		/// <summary>In .NET and CLR byte.</summary>
		[EnumMember]
		Byte,
		/// <summary>In .NET and CLR int.</summary>
		[EnumMember]
		Int,
		/// <summary>In .NET and CLR long.</summary>
		[EnumMember]
		Long,
		/// <summary>In .NET and CLR uint.</summary>
		[EnumMember]
		UInt,
		/// <summary>In .NET and CLR ulong.</summary>
		[EnumMember]
		ULong,
		/// <summary>In .NET and CLR DateTime. DateTime with date and time.</summary>
		[EnumMember]
		DateTime,
		/// <summary>In .NET and CLR DateTime.</summary>
		[EnumMember]
		Date,
		/// <summary>In .NET and CLR DateTime.</summary>
		[EnumMember]
		Time,
		/// <summary>In .NET and CLR TimeSpan.</summary>
		[EnumMember]
		TimeSpan,
		/// <summary>In .NET and CLR string (plain text chars in any storage).</summary>
		[EnumMember]
		String,
		/// <summary>In .NET and CLR System.byte[].</summary>
		[EnumMember]
		BinaryByteArray,
		/// <summary>In .NET and CLR BitArray.</summary>
		[EnumMember]
		BinaryBitArray,
		/// <summary>Mapped to CynorixEnumerator (index-value representation!). It could
		/// be used to represent also order, type, and range secondary type information.</summary>
		[EnumMember]
		Enumerator,
		/// <summary>In .NET and CLR bool.</summary>
		[EnumMember]
		Boolean,
		/// <summary>In .NET and CLR sbyte.</summary>
		[EnumMember]
		SByte
	}
}
