/*
 * DataValue wrapper for a string, the String datatype.
 */
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class StringValue : DataValue<string>
	{
		public StringValue() {}
		public StringValue(string value) : base(value) {}
	}
}
