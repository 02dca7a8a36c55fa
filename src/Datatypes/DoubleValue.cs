/*
 * DataValue wrapper for a double, the Double datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class DoubleValue : DataValue<double>
	{
		public DoubleValue() {}
		public DoubleValue(double value) : base(value) {}
	}
}
