/*
 * Serializable DataValue wrapper for a BitArray, the BinaryBitArray datatype.
 */
using System.Collections;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class BinaryBitArrayValue : DataValue<BitArray>
	{
		public BinaryBitArrayValue() { }
		public BinaryBitArrayValue(BitArray value) : base(value) { }
	}
}
