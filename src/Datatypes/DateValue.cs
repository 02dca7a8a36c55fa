/*
 * DataValue wrapper for a DateTime used as the Date datatype.
 */
using System;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
	[DataContract]
	public sealed class DateValue : DataValue<DateTime>
	{
		public DateValue() {}
		public DateValue(DateTime value) : base(value) {}
	}
}
