/*
 * DataValue wrapper whose value is one EnumEntry: an index and a label.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class EnumValue : DataValue<EnumEntry>
	{
		public EnumValue() {}
		public EnumValue(EnumEntry value) : base(value) {}
	}
}
