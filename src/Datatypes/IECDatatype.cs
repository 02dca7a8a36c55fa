using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	/// <summary>
	/// Each member names an IEC type; the width is given in its comment.
	/// </summary>
	[DataContract]
	public enum IECDatatype
	{
		/// <summary>IEC 61131 conform data type BOOL. True/False</summary>
		[EnumMember]
		BOOL,
		/// <summary>IEC 61131 conform data type SINT. Signed 8-bit integer</summary>
		[EnumMember]
		SINT,
		/// <summary>IEC 61131 conform data type INT. Signed 16-bit integer</summary>
		[EnumMember]
		INT,
		/// <summary>IEC 61131 conform data type DINT. Signed 32-bit integer</summary>
		[EnumMember]
		DINT,
		/// <summary>IEC 61131 conform data type LINT. Signed 64-bit integer</summary>
		[EnumMember]
		LINT,
		/// <summary>IEC 61131 conform data type USINT. Unsigned 8-bit integer</summary>
		[EnumMember]
		USINT,
		/// <summary>IEC 61131 conform data type UINT. Unsigned 16-bit integer</summary>
		[EnumMember]
		UINT,
		/// <summary>IEC 61131 conform data type UDINT. Unsigned 32-bit integer</summary>
		[EnumMember]
		UDINT,
		/// <summary>IEC 61131 conform data type ULINT. Unsigned 64-bit integer</summary>
		[EnumMember]
		ULINT,
		/// <summary>IEC 61131 conform data type REAL. 32-bit floating point type</summary>
		[EnumMember]
		REAL,
		/// <summary>IEC 61131 conform data type LREAL. 64-bit floating point type</summary>
		[EnumMember]
		LREAL,
		/// <summary>IEC 61131 conform data type TIME. Duration</summary>
		[EnumMember]
		TIME,
		/// <summary>IEC 61131 conform data type DATE. Date</summary>
		[EnumMember]
		DATE,
		/// <summary>IEC 61131 conform data type TimeOfDay. Time of day</summary>
		[EnumMember]
		TimeOfDay,
		/// <summary>IEC 61131 conform data type DateAndTime. Date and time of day</summary>
		[EnumMember]
		DateAndTime,
		/// <summary>IEC 61131 conform data type STRING. ASCII string</summary>
		[EnumMember]
		STRING,
		/// <summary>IEC 61131 conform data type BYTE. Bit string of length 8</summary>
		[EnumMember]
		BYTE,
		/// <summary>IEC 61131 conform data type WORD. Bit string of length 16</summary>
		[EnumMember]
		WORD,
		/// <summary>IEC 61131 conform data type DWORD. Bit string of length 32</summary>
		[EnumMember]
		DWORD,
		/// <summary>IEC 61131 conform data type LWORD. Bit string of length 64</summary>
		[EnumMember]
		LWORD,
		/// <summary>IEC 61131 conform data type WSTRING. UNICODE string</summary>
		[EnumMember]
		WSTRING
	}
}
