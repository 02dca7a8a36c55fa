/*
 * Event signature that reports the new active TypeInfo for a DTM system tag.
 */
using System;

namespace Cynorix.Dtm
{
	public delegate void ActiveTypeChangedEventHandler(Guid dtmSystemTag, TypeInfo newType);
}
