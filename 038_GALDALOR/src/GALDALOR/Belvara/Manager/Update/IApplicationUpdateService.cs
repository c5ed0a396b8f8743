/*
 * Describes a service that runs an update check and reports when it last checked and what it
 * found.
 */
using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Update
{
    public interface IApplicationUpdateService
    {
        DateTime LastCheckedTime { get; }
        IEnumerable<BelvaraApplicationUpdate> ApplicationUpdates { get; }
        void CheckForUpdates();
    }
}
