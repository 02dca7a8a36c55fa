/*
 * Extends data access with a DTM modification state and its change event, plus a separate data
 * value change event reusing the data-info handler.
 */
using System;

namespace Cynorix.Dtm.DataAccess
{
    public delegate void ModifiedInDtmChangedEventHandler(Guid dtmSystemTag, Boolean modifiedInDtm);

    public interface IInstanceData : IData
    {
        ModificationInDtm ModifiedInDtm { get; }

        event ModifiedInDtmChangedEventHandler ModifiedInDtmChanged;

        event DataInfoChangedEventHandler DataValueChanged;
    }
}
