/*
 * DataValue wrapper for a bool, the Boolean datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class BooleanValue : DataValue<bool>
	{
		public BooleanValue() {}
		public BooleanValue(bool value) : base(value) {}
	}
}
