/*
 * Caches one comment per job id in memory, to be stored, replaced, checked, read or dropped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model.JobComment
{
   public class JobCommentCache : IJobCommentCache
   {
      private readonly IDictionary<Guid, string> _dictionary = new Dictionary<Guid, string>();

      /// <summary>
      /// Upsert: a repeated job id overwrites its comment, where Add alone would throw on the
      /// duplicate key.
      /// </summary>
      public void UpdateCommentCache(Guid jobid, string comment)
      {
         if (_dictionary.ContainsKey(jobid))
         {
            _dictionary[jobid] = comment;
         }
         else
         {
            _dictionary.Add(jobid, comment);
         }
      }

      public void RemoveCommentCache(Guid jobid)
      {
         if (_dictionary.ContainsKey(jobid))
         {
            _dictionary.Remove(jobid);
         }
      }

      public bool HasCachedComment(Guid jobid) => _dictionary.ContainsKey(jobid);

      public string GetCommentCache(Guid jobid)
      {
         // A missing id yields an empty string, not null; HasCachedComment tells absence from an
         // empty comment.
         return _dictionary.ContainsKey(jobid) ? _dictionary[jobid] : string.Empty;
      }
   }
}
