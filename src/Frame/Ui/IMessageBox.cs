/*
 * Defines serializable message box button sets, icons and results, each with a fixed number.
 */
using System.Runtime.Serialization;

namespace Cynorix.Frame.Ui {

	/// <summary>
	/// The numbers match the Win32 message box codes, so value 2 is unused here.
	/// </summary>
	[DataContract]
	public enum MessageBoxButton {

		[EnumMember]
		OK		= 0x0000,

		[EnumMember]
		OKCancel = 0x0001,

		[EnumMember]
		YesNoCancel = 0x0003,

		[EnumMember]
		YesNo = 0x0004,
	}

	[DataContract]
	public enum MessageBoxImage {

		[EnumMember]
		None = 0,

		[EnumMember]
		Stop = 0x0010,

		[EnumMember]
		Question = 0x0020,

		[EnumMember]
		Exclamation = 0x0030,

		[EnumMember]
		Information = 0x0040,
	}

	/// <summary>
	/// Results use the Win32 dialog return codes, so Yes and No are 6 and 7.
	/// </summary>
	[DataContract]
	public enum MessageBoxResult {

		[EnumMember]
		None = 0,

		[EnumMember]
		OK = 1,

		[EnumMember]
		Cancel = 2,

		[EnumMember]
		Yes = 6,

		[EnumMember]
		No = 7,
	}
}
