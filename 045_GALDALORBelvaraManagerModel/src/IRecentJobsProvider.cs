// Interface extracted from its only implementation, RecentJobsProvider (RecentJobsProvider.cs).
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using OBBEBEX.Sigma.ApplicationCore;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Recent jobs are addressed by Guid. Pinning, removal and updates are separate calls from
    /// SaveRecentJobs.
    /// </summary>
    public interface IRecentJobsProvider
    {
        RecentJobItem GetRecentJob(Guid id);
        IEnumerable<RecentJobItem> FindRecentJobs();
        void ToggleRecentJobPinStatus(Guid id);
        void RemoveRecentJob(Guid id);
        void UpdateRecentJob(Job job);
        void SaveRecentJobs();
    }
}
