/*
 * DataValue wrapper for an sbyte, the SByte datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class SignedByteValue : DataValue<sbyte>
	{
		public SignedByteValue() {}
		public SignedByteValue(sbyte value) : base(value) {}
	}
}
