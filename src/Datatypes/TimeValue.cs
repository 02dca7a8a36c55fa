/*
 * DataValue wrapper for a DateTime used as the Time datatype.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class TimeValue : DataValue<DateTime>
	{
		public TimeValue() {}
		public TimeValue(DateTime value) : base(value) {}
	}
}
