/*
 * Registers user interfaces by function and invoke id; unregistering needs only the invoke id.
 */
using System;

namespace Cynorix.Dtm
{
    public interface IDtmUiManagement
    {
        void RegisterUserInterface(int functionId, Guid invokeId);

        void UnregisterUserInterface(Guid invokeId);
    }
}
