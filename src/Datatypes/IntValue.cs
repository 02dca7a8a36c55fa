/*
 * DataValue wrapper for an int, the Int datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class IntValue : DataValue<int>
	{
		public IntValue() {}
		public IntValue(int value) : base(value) {}
	}
}
