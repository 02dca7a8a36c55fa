/*
 * Fetches port information through an asynchronous Begin/End pair.
 */
using System;

namespace Cynorix.Dtm.Network
{
    public interface IPorts
    {
        IAsyncResult BeginGetPortInfo(AsyncCallback callback, Object asyncState);

        PortInfo EndGetPortInfo(IAsyncResult asyncResult);
    }
}
