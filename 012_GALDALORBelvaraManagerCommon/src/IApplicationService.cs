/*
 * Declares application shutdown: check, request or force exit with a code, and observe the exiting
 * and exit events.
 */
using System;

namespace GALDALOR.Belvara.Manager.Common
{
    public interface IApplicationService
    {
        bool IsExiting { get; }

        event EventHandler<ApplicationExitEventArgs> ApplicationExit;

        event EventHandler<ApplicationExitingEventArgs> ApplicationExiting;

        bool CanExit();

        void Exit(int exitCode);

        bool RequestExit(int exitCode);
    }
}
