/*
 * DataValue wrapper for a long, the Long datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class LongValue : DataValue<long>
	{
		public LongValue() {}
		public LongValue(long value) : base(value) {}
	}
}
