/*
 * DataValue wrapper for a DateTime holding both date and time.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class DateTimeValue : DataValue<DateTime>
	{
		public DateTimeValue() {}
		public DateTimeValue(DateTime value) : base(value) {}
	}
}
