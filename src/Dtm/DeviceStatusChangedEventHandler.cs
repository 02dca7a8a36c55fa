/*
 * Event signature that reports a DTM's new DeviceStatus by its system tag.
 */
using System;

namespace Cynorix.Dtm
{
    public delegate void DeviceStatusChangedEventHandler(Guid dtmSystemTag, DeviceStatus newDeviceStatus);
}
