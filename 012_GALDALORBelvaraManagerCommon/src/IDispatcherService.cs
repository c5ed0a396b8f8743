/*
 * Declares running an action through a dispatcher and checking thread access.
 */
using System;

namespace GALDALOR.Belvara.Manager.Common
{
    public interface IDispatcherService
    {
        void Invoke(Action action);

        bool CheckAccess();
    }
}
