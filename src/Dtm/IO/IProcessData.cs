/*
 * Reads process I/O data per protocol id through a Begin/End pair, raises changes with tag,
 * protocol and changed signal references, and tags or locks a single signal.
 */
using System;

namespace Cynorix.Dtm.IO
{
    public delegate void ProcessDataChangedEventHandler(Guid dtmSystemTag, Guid protocolId,
        CynorixList<IdReference> changedIOSignalInfos);

    public interface IProcessData
    {
        IAsyncResult BeginGetProcessData(Guid protocolId,
                                            AsyncCallback callback,
                                            Object asyncState);

        ProcessDataInfo EndGetProcessData(IAsyncResult asyncResult);

        event ProcessDataChangedEventHandler ProcessDataChanged;

        void SetIOSignalInfo(Guid protocolId, String id, 
            String frameApplicationTag, Boolean isLocked);

    }
}
