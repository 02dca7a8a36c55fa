/*
 * DataValue wrapper for a byte array, the BinaryByteArray datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class BinaryByteArrayValue : DataValue<byte[]>
	{
		public BinaryByteArrayValue() { }
		public BinaryByteArrayValue(byte[] value) : base(value) { }
	}
}
