/*
 * Keeps a static registry that maps a string key to a list of process and job pairs, so callers
 * can count the processes still running under a key or a job identifier. CreateProcess and
 * StartProcess both register through AddProcess, which creates a key's list on first use and skips
 * a pair already present. StartProcess registers before starting and unregisters the pair if Start
 * throws. Both counts call HasExited on each registered Process, and the list's Contains and
 * Remove rely on JobProcessPair's Equals override.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class ProcessHelper
    {
        /// <summary>
        /// Shared by every caller for as long as the type is loaded; pairs can be removed from a
        /// list, but nothing in this class removes a key.
        /// </summary>
        private static IDictionary<string, IList<JobProcessPair>> _instance = new Dictionary<string, IList<JobProcessPair>>();

        private ProcessHelper()
        {
            
        }

        public static IDictionary<string, IList<JobProcessPair>> Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Returns a new, unstarted Process that is already registered under key and jobID.
        /// </summary>
        public static Process CreateProcess(string key, Guid jobID)
        {
            var process = new Process();
            AddProcess(key, process, jobID);
            return process;
        }

        public static void AddProcess(string key, Process p, Guid jobID)
        {
            if (!_instance.ContainsKey(key))
            {
                _instance.Add(key, new List<JobProcessPair>());
            }
            
            var pair = new JobProcessPair(p, jobID);
            // Contains uses the Equals override, so registering the same Process and job twice
            // leaves a single entry.
            if (!_instance[key].Contains(pair))
            {
                _instance[key].Add(pair);    
            }
        }

        public static void StartProcess(string key, Process p, Guid jobID)
        {
            // ReSharper disable once PossibleNullReferenceException
            AddProcess(key, p, jobID);
            // Registration comes before Start; a process whose Start throws is removed again.
            try
            {
                p.Start();
            }
            catch
            {
                // A freshly built pair can be removed because Remove uses the same Equals
                // override; the bare throw keeps the original stack trace.
                _instance[key].Remove(new JobProcessPair(p, jobID));
                throw;
            }
        }

        public static int ProcessCount(string key)
        {
            if (!_instance.ContainsKey(key) || _instance[key] == null)
            {
                return 0;
            }
            
            // Counts only processes that have not exited; a missing key or a null list gives 0.
            return _instance[key].Count(p => !p.Process.HasExited);
        }

        public static int ProcessCount(Guid jobID)
        {
            // Scans every key's list, so one Process registered under two keys counts twice.
            return _instance.Sum(pair => pair.Value.Count(p => p.JobID == jobID && !p.Process.HasExited));
        }

        public class JobProcessPair
        {
            public Process Process { get; set; }
            public Guid JobID { get; set; }

            public JobProcessPair(Process process, Guid jobID)
            {
                Process = process;
                JobID = jobID;
            }

            public override bool Equals(object obj)
            {
                if (obj == null) 
                {
                    return false;
                }

                if (!(obj is JobProcessPair)) 
                {
                    return false;
                }

                var other = obj as JobProcessPair;
                return Equals(Process, other.Process) && JobID.Equals(other.JobID);
            }

            public bool Equals(Process process, Guid jobID)
            {
                return Equals(process, Process) && jobID.Equals(JobID);
            }

            public override int GetHashCode()
            {
                // Combines the Process hash with the job ID's hash, so pairs that are equal under
                // Equals get equal hashes; a null Process contributes 0.
                return ((Process != null ? Process.GetHashCode() : 0)*397) ^ JobID.GetHashCode();
            }
        }
    }
}
