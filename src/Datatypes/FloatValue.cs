/*
 * DataValue wrapper for a float, the Float datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class FloatValue : DataValue<float>
	{
		public FloatValue() {}
		public FloatValue(float value) : base(value) {}
	}
}
