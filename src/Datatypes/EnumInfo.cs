using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	/// <summary>
	/// Describes an enumeration: its base type, whether entries are plain numbers or bits, and the
	/// allowed entries.
	/// </summary>
	[DataContract]
	public sealed class EnumInfo : CynorixDatatype<EnumInfo>
	{
		/// <summary>Base data type of enumerated values</summary>
		[DataMember(IsRequired = true)]
		public Datatype Datatype { get; set; }
		/// <summary>The enumeration type</summary>
		[DataMember(IsRequired = true)]
		public EnumType Type { get; set; }
		/// <summary>The possible enumeration values</summary>
		[DataMember(IsRequired = true)]
		public CynorixList<EnumEntry> EnumEntries { get; set; }
		
		/// <summary>
		/// Leaves all three required members unset, so the caller must fill them before the object
		/// is serialized.
		/// </summary>
		public EnumInfo() {}

		/// <param name="type">The enumeration type</param>
		/// <param name="enumEntries">The possible values</param>
		/// <param name="dataType">The base data type</param>
		public EnumInfo(EnumType type, CynorixList<EnumEntry> enumEntries, Datatype dataType)
		{
			// Assigns every member marked IsRequired, so an object built here has all required
			// members present.
			Type = type;
			EnumEntries = enumEntries;
			Datatype = dataType;
		}
	}
}
