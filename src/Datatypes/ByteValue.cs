/*
 * DataValue wrapper for a byte, the Byte datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class ByteValue : DataValue<byte>
	{
		public ByteValue() {}
		public ByteValue(byte value) : base(value) {}
	}
}
