/*
 * Exposes the DTM's function description and an event raised with the system tag and new
 * description.
 */
using System;

namespace Cynorix.Dtm.Functions
{
    public delegate void FunctionsChangedEventHandler(Guid dtmSystemTag, FunctionInfo functions);
    
    public interface IFunction
    {
        FunctionInfo FunctionInfo { get; }

        event FunctionsChangedEventHandler FunctionsChanged;
    }
}
