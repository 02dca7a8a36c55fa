/*
 * DataValue wrapper for a uint, the UInt datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class UIntValue : DataValue<uint>
	{
		public UIntValue() {}
		public UIntValue(uint value) : base(value) {}
	}
}
