/*
 * DataValue wrapper for a TimeSpan, the TimeSpan datatype.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class TimeSpanValue : DataValue<TimeSpan>
	{
		public TimeSpanValue() {}
		public TimeSpanValue(TimeSpan value) : base(value) {}
	}
}
