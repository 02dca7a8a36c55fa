using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	/// <summary>
	/// One selectable enumeration value; Index is a uint, so the non-negative rule is enforced by
	/// its type.
	/// </summary>
	[DataContract]
	public sealed class EnumEntry : CynorixDatatype<EnumEntry>
	{
		/// <summary>Index value of the element, has to be greater or equal than zero</summary>
		[DataMember(IsRequired = true)]
		public uint Index { get; set; }
		/// <summary>Label of the element</summary>
		[DataMember(IsRequired = true)]
		public string Label { get; set; }
		/// <summary>Description of the element</summary>
		[DataMember(IsRequired = false)]
		public string Descriptor { get; set; }
		
		/// <summary>
		/// Leaves Index at 0 and Label null, so Label must be set before serializing because it is
		/// required.
		/// </summary>
		public EnumEntry() {}

		/// <param name="index">The index of the enumeration entry</param>
		/// <param name="label">The display text</param>
		public EnumEntry(uint index, string label)
		{
			// Descriptor is optional and is not set here.
			Index = index;
			Label = label;
		}
	}
}
