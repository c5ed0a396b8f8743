/*
 * Keeps each job's accumulated script text in memory, keyed by Guid, and mirrors commands into a
 * "<Name>.js" file in the job's workspace. Append, Remove, Supress and Resume all create the entry
 * on first use, and creating it also writes a header comment line to that file. A per-entry
 * suppression count gates the cache: while it is not zero, Append and Remove leave the cached text
 * alone, though change messages are still published. Get returns empty for unknown ids, Update
 * only replaces text of existing entries, and Close discards an entry.
 */
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.IO;

namespace GALDALOR.Belvara.Manager.Model
{
    public class ScriptOutputCache : IScriptOutputCache
    {
        #region ScriptOutputItem Class

        /// <summary>
        /// Holds the accumulated script text and the suppression depth for a single job id.
        /// </summary>
        private class ScriptOutputItem
        {
            #region Property

            /// <summary>
            /// Supress adds one and Resume subtracts one; appending and cache removal act only when
            /// the value is exactly zero, so every Supress needs a matching Resume.
            /// </summary>
            public int SupressLoggingCount { get; set; }
            public string SciptOutput { get; set; }

            #endregion

            public ScriptOutputItem()
            {
                SciptOutput = string.Empty;
            }
        }

        #endregion

        #region Fields

        private readonly IEventAggregator _eventAggregator;
        private readonly IJobManager _jobManager;
        private readonly IDictionary<Guid, ScriptOutputItem> _outputDict = new Dictionary<Guid, ScriptOutputItem>();
        /// <summary>
        /// Built once at construction, so the timestamp is the cache's creation time and every job
        /// file receives the same header text.
        /// </summary>
        private readonly string _appendComment = string.Format("// Belvara Manager V{0} appended {1} by {2}.", VersionHelper.GetBelvaraStyleVersionNumber(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), UserHelper.GetCurrentUserName());

        #endregion

        #region Constructor

        public ScriptOutputCache(IEventAggregator eventAggregator, IJobManager jobManager)
        {
            _eventAggregator = eventAggregator;
            _jobManager = jobManager;
        }

        #endregion

        #region Script Output Operations

        #region Public Method

        #region IScriptOutputCache

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void AppendScriptOutput(Guid id, string script)
        {
            PerformAppendScriptOutput(id, script);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void RemoveScriptOutput(Guid id, string script)
        {
            PerformRemoveScriptOutput(id, script);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void CloseScriptOutput(Guid id)
        {
            PerformCloseScriptOutput(id);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string GetScriptOutput(Guid id)
        {
            return PerformGetScriptOutput(id);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void SupressScriptLogging(Guid id)
        {
            PerformSupressScriptLogging(id);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void ResumeScriptLogging(Guid id)
        {
            PerformResumeScriptLogging(id);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void UpdateScriptOutput(Guid id, string script)
        {
            PerformUpdateScriptOutput(id, script);
        }

        #endregion

        #endregion

        #region Private Method

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void EnsureScriptOutputItemExists(Guid id)
        {
            PerformEnsureScriptOutputItemExists(id);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void WriteToJobScriptLogger(Guid id, string command)
        {
            PerformWriteToJobScriptLogger(id, command);
        }

        #endregion

        #endregion

        #region Private Method

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformAppendScriptOutput(Guid id, string script)
        {
            // On first use for this id, the header line reaches the job file before the script
            // line below.
            EnsureScriptOutputItemExists(id);
            // Only CR and LF are stripped from the ends; interior line breaks and surrounding
            // spaces are kept.
            script = script.Trim('\r', '\n'); //clear the head and tail '\r' '\n' character
            if (_outputDict[id].SupressLoggingCount == 0)
            {
                WriteToJobScriptLogger(id, script);

                //Remove the line breaks around the script output
                var output = _outputDict[id].SciptOutput.Trim('\r', '\n');
                // Example: cached "a\r\n" trims to "a", becomes "a\r\n", and appending "b" gives
                // "a\r\nb"; an empty or whitespace-only cache gives just "b" with no leading
                // break.
                output = string.IsNullOrWhiteSpace(output) ? string.Empty : (output + '\r' + '\n');

                _outputDict[id].SciptOutput = output + script;
            }

            // Published even while suppressed, so listeners are notified although the text did not
            // change.
            _eventAggregator.Publish(new ScriptOutputChangedMessage(id));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformRemoveScriptOutput(Guid id, string script)
        {
            EnsureScriptOutputItemExists(id);
            script = script.Trim('\r', '\n'); //clear the head and tail '\r' '\n' character

            //add this to script log, so that people know one action has been Undo.
            WriteToJobScriptLogger(id, "Undo the action {" + Environment.NewLine + script + Environment.NewLine + "}");

            if (_outputDict[id].SupressLoggingCount == 0)
            {
                var output = _outputDict[id].SciptOutput;
                // Matches the last occurrence, and Remove(index) truncates everything from there
                // on; removing "b" from "a\r\nb\r\nc" leaves "a\r\n", and that trailing break is
                // trimmed by the next append.
                var index = output.LastIndexOf(script, StringComparison.Ordinal);
                // If the script is not found, the text is left as is but the undo note and the
                // change message still happen.
                if (index != -1)
                {
                    _outputDict[id].SciptOutput = output.Remove(index);
                }
            }

            _eventAggregator.Publish(new ScriptOutputChangedMessage(id));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformCloseScriptOutput(Guid id)
        {
            // An unknown id is ignored, so closing twice is harmless.
            if (!_outputDict.ContainsKey(id))
                return;
            
            _outputDict.Remove(id);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string PerformGetScriptOutput(Guid id)
        {
            // Unknown ids read as empty without creating an entry or writing the header.
            if (!_outputDict.ContainsKey(id))
                return string.Empty;
            
            return _outputDict[id].SciptOutput;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformSupressScriptLogging(Guid id)
        {
            EnsureScriptOutputItemExists(id);

            _outputDict[id].SupressLoggingCount++;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformResumeScriptLogging(Guid id)
        {
            EnsureScriptOutputItemExists(id);

            _outputDict[id].SupressLoggingCount--;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformUpdateScriptOutput(Guid id, string script)
        {
            // Unlike the other mutators, this neither creates an entry, writes to the job file nor
            // publishes a change message.
            if (!_outputDict.ContainsKey(id))
                return;

            _outputDict[id].SciptOutput = script;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformEnsureScriptOutputItemExists(Guid id)
        {
            if (!_outputDict.ContainsKey(id))
            {
                // The new entry starts with empty text and a suppression count of zero.
                _outputDict.Add(id, new ScriptOutputItem());

                WriteToJobScriptLogger(id, _appendComment);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PerformWriteToJobScriptLogger(Guid id, string command)
        {
            // Ids are matched against Uid of the opened jobs only; for any other id the cache
            // still updates but nothing is written to disk.
            var job = _jobManager.OpenedJobs.FirstOrDefault(x => x.Uid == id);
            if (job == null)
                return;
            
            // The file is opened in append mode for each line and closed right away; any I/O error
            // is swallowed so cache updates and messages still proceed.
            try
            {
                using (var writer = new StreamWriter(Path.Combine(job.Workspace, job.Name + ".js"), true))
                {
                    writer.WriteLine(command);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
