/*
 * Event signature that delivers a DeviceTypeCheckResult for the DTM with this tag.
 */
using System;

namespace Cynorix.Dtm
{
	public delegate void DeviceTypeCheckFinishedEventHandler(Guid dtmSystemTag, DeviceTypeCheckResult checkResult);
}
