/*
 * Copies an activity by reference and pastes it by generating a script and running it in the
 * destination job. Copy only stores the source, and CanPaste rejects a parent that is the stored
 * activity or lies inside it. Paste builds a script that creates and inserts the new activity,
 * replays its exported settings, re-links shared workspaces and renames every nested activity,
 * then runs it inside one undo transaction. New names are written with a separator between letters
 * so that later text replacements cannot hit them, and the separator is stripped last. A per-paste
 * index cache keeps generated copy names from colliding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Script;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class ActivityClipboardService : IActivityClipboardService
    {
        /// <summary>
        /// Matches the two lines that create a child activity and add it to its parent: {0} is the
        /// child name, {1} its type name and {2} the parent name. ReplaceSubActivityName formats it
        /// for the old and new names to swap whole lines.
        /// </summary>
        private const string AddActivityFormat = "{0} = new {1}();\r\n{2}.Activities.Add({0});\r\n";

        private const string UniqueSeparator = "!@";

        /// <summary>
        /// Joins a base name and a counter in copy names, e.g. "Move_2".
        /// </summary>
        private const string CopyActivitySuffix = "_";

        /// <summary>
        /// Creates the pasted root activity and inserts it into the parent's Activities at {3}, the
        /// requested position.
        /// </summary>
        private const string InsertActivityFormat =
            "{0} = new {1}();\r\n{2}.Activities.Insert({3},{0});\r\n";

        /// <summary>
        /// Assigns the Workspace of activity {1} to activity {0}.
        /// </summary>
        private const string ShareWorkspaceFormat = "{0}.Workspace = {1}.Workspace;\r\n";
        private Activity _activity;
        /// <summary>
        /// Highest copy index handed out for each base name during the current paste; cleared once
        /// each script has been generated.
        /// </summary>
        private Dictionary<string, int> _typeIndexCacheDic;
        private ISerializationService _serializationService;

        public ActivityClipboardService(ISerializationService serializationService)
        {
            _serializationService = serializationService;
            _typeIndexCacheDic = new Dictionary<string, int>();
        }

        /// <summary>
        /// Walks from parent up through its ancestors. Pasting is refused when nothing has been
        /// copied, or when the copied activity is the parent or one of its ancestors, which would
        /// put an activity inside itself. Reaching the top without a match allows the paste.
        /// </summary>
        public bool CanPaste(CompositeActivity parent)
        {
            if (_activity == null)
            {
                return false;
            }

            var current = parent;
            while (!_activity.Equals(current))
            {
                CompositeActivity parentOfCurrent = null;
                if (current.TryGetParent(out parentOfCurrent))
                {
                    current = parentOfCurrent;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        public void Copy(Activity sourceActivity)
        {
            _activity = sourceActivity;
        }

        /// <summary>
        /// Uses whatever activity is held at the time of the call. The parent name is marked with
        /// the separator because it is written into the script before the text replacements run.
        /// </summary>
        public void Paste(CompositeActivity parent, int insertPosition)
        {
            var activity = _activity;
            var destJob = parent.FindJob();
            var destScriptingService = parent.GetService<IScriptingService>();

            var compositeActivityName = MakeActivityNameUnique(parent.Name);
            var scriptContent = GenerateScript(activity, destScriptingService, compositeActivityName, insertPosition);

            // Clearing after the script text exists means the next paste starts its counters from
            // the names the scripting service reports at that point.
            ClearIndexCache();
            ExecuteScript(destJob.Uid, scriptContent);
        }

        /// <summary>
        /// execute script instead of using activitiesservice insertactivity
        /// further reason for using scripting, is to execute all potential transform when paste from exsiting jobs
        /// </summary>
        /// <param name="destJobId"></param>
        /// <param name="scriptContent"></param>
        private static void ExecuteScript(Guid destJobId, string scriptContent)
        {
            var undoService = ServiceContainer.Current.Resolve<IUndoRedoService>(destJobId);

            // Set only once ScriptManager.Execute returns. If anything in the try block throws,
            // the finally block cancels the transaction instead of committing a partial paste, and
            // the exception still propagates.
            bool undoCommited = false;
            try
            {
                var description = new UndoDescription(scriptContent, "Script Execution");

                undoService.BeginUndoTransaction(description);

                string result;

                ScriptManager.Execute(destJobId, scriptContent, out result, true);

                undoCommited = true;
            }
            finally
            {
                if (undoCommited)
                {
                    undoService.EndUndoTransaction();
                }
                else
                {
                    undoService.CancelUndoTransaction();
                }
            }
        }

        /// <summary>
        /// Groups the copied activities by workspace, ignoring case, and emits one assignment for
        /// every member of a group after its first. With A, B and C sharing a workspace, B and C
        /// each get A's Workspace, and a group of one emits nothing.
        /// </summary>
        private void AppendShareWorkspaceScript(Activity activity, StringBuilder stringBuilder)
        {
            // if share the same workspace, add assignment like this.
            // target3.Workspace = target2.Workspace
            var shareWorkspaceGroup = activity.GetAllActivityProperties((x) =>
                {
                    // The copied root is written as "this" so that the later "this." replacement
                    // in GenerateScript turns it into the new name.
                    var activityName = x.Name == activity.Name ? "this" : x.Name;
                    return new { ActivityName = activityName, Workspace = x.Workspace };
                })
                .GroupBy(x => x.Workspace.ToUpperInvariant())
                .Where(x => x.Count() > 1).ToList();

            foreach (var shareWorkspaceActivities in shareWorkspaceGroup)
            {
                var activitesArray = shareWorkspaceActivities.ToArray();
                var firstActivities = activitesArray.First(x => string.Equals(x.Workspace.ToUpperInvariant(), shareWorkspaceActivities.Key));
                for (var i = 1; i < activitesArray.Length; i++)
                {
                    stringBuilder.AppendFormat(ShareWorkspaceFormat, activitesArray[i].ActivityName,
                        firstActivities.ActivityName);
                }
            }
        }

        /// <summary>
        /// clear index cache when a new job being executed
        /// </summary>
        private void ClearIndexCache()
        {
            _typeIndexCacheDic.Clear();
        }

        /// <summary>
        /// Generate new activity name
        /// </summary>
        /// <param name="scriptingService"></param>
        /// <param name="activity">Activity to be copied</param>
        /// <returns>new name for this acitivty</returns>
        private string GenerateNewActivityName(IScriptingService scriptingService, Activity activity)
        { 
            var activityName = GetActivityName(activity);
            int index = 1;
            // A free name is kept as is. A taken one gets a counter that starts at 1, or one past
            // the cached value for this base name, and is raised until the scripting service has
            // no such variable. Example: "Move" and "Move_1" exist and the cache is empty, so the
            // result is "Move_2" and 2 is cached. The next "Move" copy in the same paste starts
            // checking at 3.
            if (scriptingService.HasVariable(activityName))
            {
                if (_typeIndexCacheDic.ContainsKey(activityName))
                {
                    index = _typeIndexCacheDic[activityName] + 1;
                }

                while (scriptingService.HasVariable($"{activityName}{CopyActivitySuffix}{index}" ))
                {
                    index++;
                }
                _typeIndexCacheDic[activityName] = index;
                return $"{activityName}{CopyActivitySuffix}{index}";
            }

            return activityName;
        }

        private string GenerateScript(Activity activity, IScriptingService scriptingService, string composityActivityName, int position)
        {
            var script = new StringBuilder();

            // The root name gets the same collision handling as the children and is marked with
            // the separator before it enters the script.
            var newActivityName = MakeActivityNameUnique(GenerateNewActivityName(scriptingService, _activity));

            script.AppendFormat(InsertActivityFormat,
                    newActivityName, GetActivityTypeName(_activity), composityActivityName, position);

            script.Append(activity.GetExportedForCopyPaste(_serializationService));
            AppendShareWorkspaceScript(activity, script);
            // The exported settings and workspace lines refer to the copied root as "this."; this
            // redirects them all to the new marked name.
            script = script.Replace("this.", newActivityName + ".");

            // The old and new parent names are both the new root name, because the "this."
            // replacement has already rewritten the children's Add lines to use it.
            script = ReplaceSubActivityName(activity, scriptingService, script, newActivityName, newActivityName);
            // Stripping the separator last turns every marked name back into plain text once no
            // further replacement can touch it.
            script = script.Replace(UniqueSeparator, string.Empty);

            return script.ToString();
        }

        private string GetActivityName(Activity activity)
        {
            return activity.Name;
        }

        private string GetActivityTypeName(Activity activity)
        {
            // A copied Job is pasted as a CompositeActivity; every other activity keeps its own
            // class name.
            if (activity is Job)
            {
                return "CompositeActivity";
            }
            return activity.GetType().Name;
        }

        private string MakeActivityNameUnique(string activityName)
        {
            // Prefixes every character with the separator, e.g. "Ab" gives "!@A!@b"; an empty name
            // stays empty.
            return activityName.Aggregate(string.Empty, (current, letter) => current + UniqueSeparator + letter);
        }

        private StringBuilder ReplaceSubActivityName(Activity activity, IScriptingService scriptingService, StringBuilder stringBuilder, string oldCompositeActivityName, string newCompositeActivityName)
        {
            if (activity is CompositeActivity)
            {
                var composityActivity = activity as CompositeActivity;
                foreach (var subActivity in composityActivity.Activities)
                {
                    var newSubActivityName = MakeActivityNameUnique(GenerateNewActivityName(scriptingService, subActivity));

                    // Swaps the child's create-and-add lines for lines that use its new name and
                    // its parent's new name. This only matches text exported exactly in
                    // AddActivityFormat.
                    stringBuilder =
                        stringBuilder.Replace(string.Format(AddActivityFormat, subActivity.Name, subActivity.GetType().Name, oldCompositeActivityName),
                            string.Format(AddActivityFormat, newSubActivityName, subActivity.GetType().Name, newCompositeActivityName));
                    // Renames the remaining "Name." references to the new marked name. The
                    // lookbehind skips matches inside longer identifiers and right after '@',
                    // which precedes every letter of a marked name, so text already renamed is
                    // left alone.
                    stringBuilder = new StringBuilder(Regex.Replace(stringBuilder.ToString(),
                        @"(?<![\w@])" + Regex.Escape(subActivity.Name) + @"\.", m => newSubActivityName + "."));

                    // The child's new name is passed as both parent names, because the reference
                    // replacement above has already rewritten its own children's Add lines to use
                    // it.
                    stringBuilder = ReplaceSubActivityName(subActivity, scriptingService, stringBuilder, newSubActivityName, newSubActivityName);
                }
            }
            return stringBuilder;
        }
    }
}
