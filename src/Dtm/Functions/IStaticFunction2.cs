/*
 * Runs static functions: Init takes a tag, root path, trace sink and level, parent channel, device
 * addresses and network items; execution by id is a cancellable Begin/Cancel/End triple, and
 * release is a separate Begin/End pair.
 */
using Cynorix.Dtm.Network;
using Cynorix.Frame;
using System;

namespace Cynorix.Dtm.Functions
{
    public interface IStaticFunction2
    {
        void Init(Guid staticFunctionTag, string dtmRootPath, ITrace trace, TraceEventType traceLevel, ICommunicationChannelProxy parentCommunicationChannel,
            AddressInfo deviceAddresses, CynorixList<NetworkDataItem> networkDataItems);

        IAsyncResult BeginExecute(Int32 functionId, CynorixList<FunctionArgument> parameters,
            ProgressCallback progress, AsyncCallback callback, Object asyncState);

        void CancelExecute(IAsyncResult asyncResult);

        FunctionResult EndExecute(IAsyncResult asyncResult);

        IAsyncResult BeginRelease(ProgressCallback progress, AsyncCallback callback, Object asyncState);

        void EndRelease(IAsyncResult asyncResult);
    }
}
