/*
 * Extends data access with a device modification state and an event that reports its change as a
 * Boolean flag.
 */
using System;

namespace Cynorix.Dtm.DataAccess
{
    public delegate void ModifiedInDeviceChangedEventHandler(Guid dtmSystemTag, Boolean modifiedOnline);

    public interface IDeviceData : IData
    {
        ModificationInDevice ModifiedInDevice { get; }

        event ModifiedInDeviceChangedEventHandler ModifiedInDeviceChanged;
    }
}
