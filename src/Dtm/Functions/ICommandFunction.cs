/*
 * Executes a function by numeric id with an argument list through a cancellable Begin/Cancel/End
 * sequence yielding a function result.
 */
using System;

namespace Cynorix.Dtm.Functions
{
    public interface ICommandFunction
    {
        IAsyncResult BeginExecute(int functionId, CynorixList<FunctionArgument> parameters,
            ProgressCallback progress, AsyncCallback callback, object asyncState);

        void CancelExecute(IAsyncResult asyncResult);

        FunctionResult EndExecute(IAsyncResult asyncResult);
    }
}
