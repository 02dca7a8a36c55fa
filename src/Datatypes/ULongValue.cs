/*
 * DataValue wrapper for a ulong, the ULong datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class ULongValue : DataValue<ulong>
	{
		public ULongValue() {}
		public ULongValue(ulong value) : base(value) {}
	}
}
