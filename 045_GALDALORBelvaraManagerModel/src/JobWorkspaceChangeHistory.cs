/*
 * Keeps, for each activity Guid, the workspace it started in and every workspace it was later
 * moved to, so callers can ask what one activity touched or what all other activities touched.
 * TraceWorkspaceChange creates or extends a record, the getters read the records, and
 * CopyWorkspaceTraces merges another history's records into this one. Most returned sequences are
 * lazy LINQ queries, so they reflect the records as they are when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MethodBoundaryAspect.Fody.Attributes;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
  [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
  public class JobWorkspaceChangeHistory
  {
    /// <summary>
    /// Only the first old workspace becomes the original; later changes only add to the modified
    /// set, which uses the default case-sensitive string comparer.
    /// </summary>
    private class ActivityWorkspaceChangeRecord
    {
      public string OriginalWorkspace { get; private set; }
      public ISet<string> ModifiedWorkspace { get; private set; }

      public ActivityWorkspaceChangeRecord(string originalWorkspace, string newWorkspace)
      {
        OriginalWorkspace = originalWorkspace;
        ModifiedWorkspace = new HashSet<string>(new[] { newWorkspace });
      }

      public void UpdateWorkspace(string newWorkspace)
      {
        ModifiedWorkspace.Add(newWorkspace);
      }

      public void AddWorkspaceTraces(IEnumerable<string> workspaces)
      {
        foreach (var workspace in workspaces)
          ModifiedWorkspace.Add(workspace);
      }
    }

    private readonly IDictionary<Guid, ActivityWorkspaceChangeRecord> _workspaceRecords = new Dictionary<Guid, ActivityWorkspaceChangeRecord>();

    /// <summary>
    /// The first call for a uid fixes its original, and later calls ignore oldWorkspace: (u, A, B)
    /// then (u, C, D) leaves original A and modified {B, D}.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void TraceWorkspaceChange(Guid uid, string oldWorkspace, string newWorkspace)
    {
      if (!_workspaceRecords.ContainsKey(uid))
        _workspaceRecords.Add(uid, new ActivityWorkspaceChangeRecord(oldWorkspace, newWorkspace));
      else
        _workspaceRecords[uid].UpdateWorkspace(newWorkspace);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public IEnumerable<string> GetModifiedWorkspace(Guid uid)
    {
      if (!_workspaceRecords.ContainsKey(uid))
        return new HashSet<string>();
      // The original is appended with case-insensitive duplicate removal, so the example above
      // yields B, D, A; an unknown uid gives an empty set.
      return _workspaceRecords[uid].ModifiedWorkspace.Union(new[] { _workspaceRecords[uid].OriginalWorkspace }, StringComparer.OrdinalIgnoreCase);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public string GetOriginalWorkspace(Guid uid)
    {
      if (!_workspaceRecords.ContainsKey(uid))
        return null;
      return _workspaceRecords[uid].OriginalWorkspace;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public IEnumerable<string> GetAllModifiedActivityWorkspaces(Guid uid)
    {
      IEnumerable<string> workspaces = new HashSet<string>();
      
      // Collects the workspaces of every record except uid's own, chaining two lazy Union calls
      // per record.
      foreach (var item in _workspaceRecords.Where(x => x.Key != uid))
        workspaces = workspaces.Union(item.Value.ModifiedWorkspace, StringComparer.OrdinalIgnoreCase).Union(new[] { item.Value.OriginalWorkspace }, StringComparer.OrdinalIgnoreCase);

      return workspaces;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public IEnumerable<string> GetActivityOriginalFolders(Guid uid)
    {
      // The keys are copied so Remove leaves the dictionary intact; they come out in the
      // dictionary's enumeration order.
      var sortedKeys = new List<Guid>(_workspaceRecords.Keys);
      sortedKeys.Remove(uid);
      return sortedKeys.Select(GetOriginalWorkspace);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void CopyWorkspaceTraces(JobWorkspaceChangeHistory history)
    {
      foreach (var record in history._workspaceRecords)
      {
        if (!_workspaceRecords.ContainsKey(record.Key))
        {
          // The other history's record object is stored rather than cloned, so both histories then
          // share it and later traces through either show up in both.
          _workspaceRecords.Add(record.Key, record.Value);
        }
        else
        {
          _workspaceRecords[record.Key].AddWorkspaceTraces(record.Value.ModifiedWorkspace);
        }
      }
    }
  }
}
