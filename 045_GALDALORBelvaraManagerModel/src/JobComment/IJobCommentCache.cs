// Interface extracted from its only implementation, JobCommentCache (JobComment/JobCommentCache.cs).
using GALDALOR.Belvara.Manager.Model.Activities;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;

namespace GALDALOR.Belvara.Manager.Model.JobComment
{
    /// <summary>
    /// Comments are cached per job id. HasCachedComment lets a caller check before calling
    /// GetCommentCache.
    /// </summary>
    public interface IJobCommentCache
    {
        void UpdateCommentCache(Guid jobid, string comment);
        void RemoveCommentCache(Guid jobid);
        bool HasCachedComment(Guid jobid);
        string GetCommentCache(Guid jobid);
    }
}
