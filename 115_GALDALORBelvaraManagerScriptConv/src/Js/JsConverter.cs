/*
 * Turns a list of Behavior objects into script text for the configured language; the other two
 * IConvert members return null. Before output, project-opening behaviors are bubbled to the start
 * of their project segment. Behaviors they pass over, apart from FILE ones, are marked Ignore so
 * the main loop skips them. Run behaviors become numbered activities, and dependent Set behaviors
 * collected since the previous Run are emitted after it under that activity's name. Pile soil runs
 * share one composite sequence tracked in _inPileSoil, and the Settings dictionary switches
 * translation mode and execution lines.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.ScriptConverter.Core;
using GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Js
{
    public sealed class JsConverter : IConvert
    {
        /// <summary>
        /// Canonical application names, read from configuration once at construction. FormatAppName
        /// returns these spellings.
        /// </summary>
        private readonly string[] _belvaraSupportName;
        /// <summary>
        /// Placeholder filled with the generated activity name, both in a Run behavior and in the
        /// dependent behaviors emitted after it.
        /// </summary>
        private const string ActivityParameter = "$activity$";
        private const string ConvertModeSettingKey = "IsTranslateMode";
        private const string IncludeExecutionCommandSetingKey = "IncludeExecutionCommand";
        private const string SequenceKey = "sequence";
        private readonly string[] _generalAppName = new[] { "Wadam", "Prewad" };
        /// <summary>
        /// Verbs that are queued rather than emitted at once. They are written out after the next
        /// Run that has an $appName$.
        /// </summary>
        private readonly string[] _dependBehavior = new[] { "SetResultPrefix", "SetDatabaseStatusNew", "SetDatabaseName", "SetDatabaseStatusOld" };
        /// <summary>
        /// Verbs treated as opening a project; PrepareConversion moves them to the start of their
        /// segment.
        /// </summary>
        private readonly string[] _newProjectBehavior = new[] { "ProjectOpen", "ProjectCreate", "ProjectCreateWithDesc" };
        /// <summary>
        /// Placeholders whose relative values ConvertFromBehavior rewrites under _repository.
        /// </summary>
        private readonly string[] _fileParameters = { "$file$", "$source$", "$target$", "$inputfile$" };
        /// <summary>
        /// True while a CompositeActivity opened for pile soil runs is still collecting activities.
        /// </summary>
        private bool _inPileSoil;

        public JsConverter(Language language)
        {
            LangType = language;
            Resolver = new JsResolve();
            // Settings starts empty, which means translation mode is off and execution commands
            // are included until a caller adds the keys.
            Settings = new Dictionary<string, object>();
            _belvaraSupportName = GetBelvaraApplications().ToArray();
            _inPileSoil = false;
        }

        private IEnumerable<string> GetBelvaraApplications()
        {
            Configuration applicationConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var belvaraApplicationsSection = applicationConfiguration.GetSection("supportedBelvaraApplications") as AppSettingsSection;
            // A missing "supportedBelvaraApplications" section gives an empty list, which makes
            // every application name format to an empty string.
            return belvaraApplicationsSection != null ? belvaraApplicationsSection.Settings.AllKeys.Select(key => belvaraApplicationsSection.Settings[key].Value).ToList() : new List<string>();
        }

        public Language LangType { get; set; }
        public IParse<Behavior> Parser { get; set; }
        public IResolve Resolver { get; set; }
        public IDictionary<string, Object> Settings { get; set; }

        public IList<Behavior> ConvertToBehavior(string statement, string rootpath)
        {
            return null;
        }

        public string ConvertFromBehaviors(IList<Behavior> behaviors, string rootpath)
        {
            var sb = new StringBuilder();
            var dependBehaviors = new List<Behavior>();
            // Counts activities per formatted app name, plus a separate "sequence" entry that
            // numbers composite sequences.
            var activityCounter = new Dictionary<string, int>();
            // Need a project close activity after excluding all output files.
            PrepareConversion(behaviors);
            // FILE behaviors before the first Run are emitted normally. After it, they are
            // commented out with //- when execution commands are excluded.
            bool isFirstRunCommand = true;
            foreach (Behavior behavior in behaviors)
            {
                // Skips behaviors that PrepareConversion marked Ignore, and any that arrive with
                // another non-default status.
                if (behavior.Status != BehaviorStatus.Default)
                {
                    continue;
                }
                if (behavior.Verb.StartsWith("Project", StringComparison.InvariantCultureIgnoreCase))
                {
                    // ProjectClose is written only in translation mode. Every other Project verb
                    // passes through Validate and is written.
                    if (IsTranslationMode() || !behavior.Verb.Equals("ProjectClose", StringComparison.OrdinalIgnoreCase))
                    {
                        Validate(behavior);
                        string result = ConvertFromBehavior(behavior);
                        sb.AppendLine(result);
                    }
                }
                else if (!behavior.Verb.StartsWith("File", StringComparison.OrdinalIgnoreCase) || IsTranslationMode())
                {
                    // Reached for non-File verbs, and for File verbs only in translation mode.
                    // Outside translation mode, File behaviors produce no output.
                    if (behavior.Verb.StartsWith("File", StringComparison.OrdinalIgnoreCase) && !isFirstRunCommand && !IncludeExecutionCommand())
                    {
                        string result = ConvertFromBehavior(behavior);
                        if (!string.IsNullOrWhiteSpace(result))
                        {
                            sb.AppendFormat("//-{0}\r\n", result);
                        }
                    }
                    else if (behavior.Verb.StartsWith("Run", StringComparison.InvariantCultureIgnoreCase))
                    {
                        isFirstRunCommand = false;
                        // The queue is replaced only after a Run that had an $appName$. Otherwise
                        // the collected Set behaviors wait for the next Run.
                        if (RunCommand(behavior, activityCounter, sb, dependBehaviors))
                        {
                            dependBehaviors = new List<Behavior>();
                        }
                    }
                    else if (_dependBehavior.Contains(behavior.Verb))
                    {
                        dependBehaviors.Add(behavior);
                    }
                    else
                    {
                        string result = ConvertFromBehavior(behavior);
                        sb.AppendLine(result);
                    }
                }
            }
            // Clears the pile soil flag so the next call starts without an open composite.
            _inPileSoil = false;
            // The resolver, JsResolve by default, normalises the line layout of the assembled
            // text.
            return Resolver != null ? Resolver.Resolve(sb.ToString()) : sb.ToString();
        }

        public IList<string> SplitStatements(string input)
        {
            // No need to be implemented.
            return null;
        }

        /// <summary>
        /// Validate and adjust behavior object.
        /// </summary>
        /// <param name="behavior"></param>
        /// <returns>
        /// True - The behavior is valid.
        /// False - The behavior is invalid.
        /// </returns>
        private bool Validate(Behavior behavior)
        {
            // Only project creation verbs are changed: hyphens are removed from $jobName$, e.g.
            // my-job-1 becomes myjob1. The result is always true.
            if (behavior.Verb.StartsWith("ProjectNew", StringComparison.OrdinalIgnoreCase)
                || behavior.Verb.StartsWith("ProjectCreate", StringComparison.OrdinalIgnoreCase))
            {
                // remove -
                string jobName = behavior.Parameters["$jobName$"];
                behavior.Parameters["$jobName$"] = jobName.Replace("-", string.Empty);
            }
            return true;
        }

        /// <summary>
        /// Prepare the Js file for output.
        /// Since the project behavior can't be located at the beginning or in the middle of the code file, we will need copy the project behavior to the beginning.
        /// </summary>
        /// <param name="behaviors"></param>
        private void PrepareConversion(IList<Behavior> behaviors)
        {
            // find the first project open behavior
            IEnumerable<int> projectCloseIndexes = IndexOfBehaviors(behaviors, new List<string> { "ProjectClose" });
            IEnumerable<int> projectOpenIndexes = IndexOfBehaviors(behaviors, _newProjectBehavior);
            // Both index lists are materialised here, before any swapping, so they refer to the
            // original positions.
            var projectCloseIndex = projectCloseIndexes as List<int> ?? projectCloseIndexes.ToList();
            var projectOpenIndecies = projectOpenIndexes as int[] ?? projectOpenIndexes.ToArray();
            // The below statement is specific for ProjectClose case.
            // It needs a project close activity after excluding all output files because an application may attempts to write output files to project repository if project repository is still open.
            if (!projectCloseIndex.Any() || projectCloseIndex[projectCloseIndex.Count - 1] != behaviors.Count - 1)
            {
                // Count-1 is appended as a closing boundary when the list does not end with
                // ProjectClose, so the last segment has an end index. A segment runs from one past
                // the previous close up to and including the next close.
                projectCloseIndex.Add(behaviors.Count - 1);
            }
            if (!projectOpenIndecies.Any())
            {
                return;
            }
            // num walks the close boundaries and i the openers; an opener beyond the current
            // boundary moves num to the next segment without consuming the opener. Example: [FILE
            // a, RUN b, ProjectOpen, RUN c] has only boundary 3. The opener at 2 is bubbled to 0,
            // giving [ProjectOpen, FILE a, RUN b, RUN c] with RUN b marked Ignore.
            int num = 0;
            int i = 0;
            do
            {
                if (projectOpenIndecies[i] > projectCloseIndex[num])
                {
                    num++;
                    continue;
                }
                int start = num == 0 ? -1 : projectCloseIndex[num - 1];
                // When a segment holds several openers, each is moved to the same segment start.
                // Earlier openers are pushed right and marked Ignore, so only the last one remains
                // active.
                AdjustProjectBehaviorOrder(behaviors, projectOpenIndecies[i], start + 1, projectCloseIndex[num]);
                i++;
            }
            while (num < projectCloseIndex.Count() && i < projectOpenIndecies.Count());
        }

        private void AdjustProjectBehaviorOrder(IList<Behavior> behaviors, int index, int start, int end)
        {
            // Throws IndexOutOfRangeException unless start <= index <= end.
            if (index > end || index < start)
            {
                throw new IndexOutOfRangeException("The index is out of the boundary.");
            }
            // Adjacent swaps move the element at index down to start and keep the relative order
            // of the elements it passes. Each passed element, now one slot to the right, is marked
            // Ignore unless its verb starts with FILE.
            while (index != start)
            {
                Swap(behaviors, index, index - 1);
                // FILE behavior doesn't relate to project, so it will keep Active.
                if (!behaviors[index].Verb.StartsWith("FILE", StringComparison.OrdinalIgnoreCase))
                {
                    behaviors[index].Status = BehaviorStatus.Ignore;
                }
                index--;
            }
        }

        /// <summary>
        /// Swap two elements in the given array.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="left"></param>
        /// <param name="right"></param>
        private void Swap<T>(IList<T> list, int left, int right)
        {
            T temp = list[left];
            list[left] = list[right];
            list[right] = temp;
        }

        /// <summary>
        /// Get all the locations of the given behavior
        /// </summary>
        /// <param name="behaviors"></param>
        /// <param name="verbs"></param>
        /// <returns></returns>
        private IEnumerable<int> IndexOfBehaviors(IList<Behavior> behaviors, IList<string> verbs)
        {
            // Lazily yields every position whose verb matches any of the given verbs, ignoring
            // case.
            for (int i = 0; i < behaviors.Count; i++)
            {
                if (verbs.Contains(behaviors[i].Verb, StringComparer.OrdinalIgnoreCase))
                {
                    yield return i;
                }
            }
        }

        private bool IsTranslationMode()
        {
            // True only when the setting exists, holds a bool and that bool is true.
            return Settings.ContainsKey(ConvertModeSettingKey) && Settings[ConvertModeSettingKey] is bool && (bool)Settings[ConvertModeSettingKey];
        }

        private bool IncludeExecutionCommand()
        {
            // Defaults to true; it is false only when the setting exists and holds the bool false.
            return !Settings.ContainsKey(IncludeExecutionCommandSetingKey) || !(Settings[IncludeExecutionCommandSetingKey] is bool) || (bool)Settings[IncludeExecutionCommandSetingKey];
        }

        private bool IsPileSoilActivity(Behavior behavior)
        {
            // Matches any verb that contains PileSoil, ignoring case.
            return behavior.Verb.IndexOf("PileSoil", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private bool RunCommand(Behavior behavior, IDictionary<string, int> activityCounter, StringBuilder sb, IEnumerable<Behavior> queue)
        {
            // A Run without $appName$ emits nothing and returns false, so the caller keeps its
            // queue of dependent behaviors.
            if (!behavior.Parameters.ContainsKey("$appName$"))
            {
                return false;
            }
            // The sequence number defaults to 1 and advances only when a non-pile-soil run follows
            // pile soil runs. Consecutive pile soil runs therefore share one SequenceN composite.
            int sequenceNumber = activityCounter.ContainsKey(SequenceKey) ? activityCounter[SequenceKey] : 1;
            // A pile soil analysis contains multiple Sestra activities. All Sestra activities should be in a single composite activity.
            if (_inPileSoil && !IsPileSoilActivity(behavior))
            {
                _inPileSoil = false;
                activityCounter[SequenceKey] = sequenceNumber + 1;
            }
            // An unconfigured name formats to an empty string, which gives activity names such as
            // Activity1.
            string appName = FormatAppName(behavior.Parameters["$appName$"]);
            behavior.Parameters["$appName$"] = appName;
            // Activities are numbered per app name, e.g. the first two runs with app name Sestra
            // become SestraActivity1 and SestraActivity2.
            int appSequenceNumber = activityCounter.ContainsKey(appName) ? activityCounter[appName] : 1;
            string activityName = string.Format("{0}Activity{1}", appName, appSequenceNumber);
            behavior.Parameters[ActivityParameter] = activityName;
            activityCounter[appName] = appSequenceNumber + 1;
            string sequenced = string.Empty;
            sequenced = string.Format("Sequence{0}", sequenceNumber);
            // The composite is declared and added only by the first run of a pile soil group.
            if (IsPileSoilActivity(behavior) && !_inPileSoil)
            {
                sb.AppendFormat("{0} = new CompositeActivity();\r\n", sequenced);
                sb.AppendFormat("this.Activities.Add({0});\r\n", sequenced);
                _inPileSoil = true;
            }
            if (behavior.Parameters.ContainsKey("$inputfile$") && !string.IsNullOrWhiteSpace(behavior.Parameters["$inputfile$"]))
            {
                var path = behavior.Parameters["$inputfile$"];
                // Relative input files are prefixed here, so the _repository check in
                // ConvertFromBehavior leaves them unchanged.
                if (!Path.IsPathRooted(path))
                {
                    path = "_repository\\" + path;
                    behavior.Parameters["$inputfile$"] = path;
                }
            }
            // For those general command
            var commandName = behavior.Verb.Substring(3);
            // The caller only passes verbs starting with Run, so dropping three characters leaves
            // the command name, e.g. RunWadam gives Wadam. Wadam and Prewad get a default program
            // path; others get an empty one so the placeholder is still replaced.
            if (_generalAppName.Contains(commandName, StringComparer.OrdinalIgnoreCase))
            {
                SetGeneralCommandPath(behavior, commandName);
            }
            else
            {
                behavior.Parameters["$programPath$"] = string.Empty;
            }
            // $sequence$ is filled only when the behavior already declares it.
            if (behavior.Parameters.ContainsKey("$sequence$"))
            {
                behavior.Parameters["$sequence$"] = sequenced;
            }
            string runResult = ConvertFromBehavior(behavior);
            sb.AppendLine(runResult);
            // Each queued behavior takes this run's activity name. SetResultPrefix is written only
            // for activities whose name begins with Sestra.
            foreach (Behavior behave in queue)
            {
                behave.Parameters[ActivityParameter] = activityName;
                if (behave.Verb.Equals("SetResultPrefix", StringComparison.InvariantCultureIgnoreCase) && !behave.Parameters[ActivityParameter].StartsWith("Sestra", StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }
                string activityResult = ConvertFromBehavior(behave);
                sb.AppendLine(activityResult);
            }
            // A Run call line follows only in translation mode and only when the run produced
            // text. It is commented out with //- when execution commands are excluded.
            if (!string.IsNullOrWhiteSpace(runResult) && IsTranslationMode() && IncludeExecutionCommand())
            {
                sb.AppendFormat("{0}.Run();\r\n", activityName);
            }
            else if (!string.IsNullOrWhiteSpace(runResult) && !IncludeExecutionCommand() && IsTranslationMode())
            {
                sb.AppendFormat("//-{0}.Run();\r\n", activityName);
            }
            return true;
        }

        private void SetGeneralCommandPath(Behavior behavior, string appName)
        {
            // Throws if no IBelvaraApplicationService is registered in the service container.
            var defaultApplication = ServiceContainer.Current.Resolve<IBelvaraApplicationService>().GetDefaultApplication(appName);
            // A missing default application leaves $programPath$ empty rather than unset.
            if (defaultApplication != null)
            {
                behavior.Parameters["$programPath$"] = defaultApplication.ExeFilePath;
            }
            else
            {
                behavior.Parameters["$programPath$"] = string.Empty;
            }
        }

        private string ConvertFromBehavior(Behavior behavior)
        {
            // Starts from the behavior's output template for LangType, fills in referenced
            // behaviors, then substitutes parameters.
            string result = behavior.Output[LangType];
            // convert sub-references
            foreach (var reference in behavior.References)
            {
                // Placeholders look like #key::name# or #key::name::extra#. All matches for one
                // reference are replaced by the same converted text.
                var pattern = new Regex(string.Format("#{0}::(\\w+)(::(.*))?#", reference.Key));
                var matches = pattern.Matches(result);
                var type = reference.Value.BehaviorTypes[0];
                // The inner behavior is the first dictionary entry whose verb equals the
                // reference's first type; First throws if there is none. It receives the outer
                // parameters, then the reference's own parameters, which override them, and is
                // converted recursively.
                var innerBehavior = BehaviorManager.BehaviorDictionary.First(x => x.Verb.Equals(type));
                foreach (var parameter in behavior.Parameters)
                {
                    AddParameter(innerBehavior, parameter);
                }
                foreach (var parameter in reference.Value.Parameters)
                {
                    AddParameter(innerBehavior, parameter);
                }
                var convertResult = ConvertFromBehavior(innerBehavior);
                result = matches.Cast<Match>().Aggregate(result, (current, match) => current.Replace(match.Value, convertResult));
            }
            // replace
            var keys = behavior.Parameters.Keys;
            for (int i = 0; i < keys.Count; i++)
            {
                var key = keys.ElementAt(i);
                var value = behavior.Parameters[key].Trim(new[] { '"', '\'' });
                // Relative file parameters, after quote trimming, are moved under _repository: .
                // becomes _repository, .\out.txt becomes _repository\out.txt and model.fem becomes
                // _repository\model.fem. An unquoted value already beginning with _repository is
                // kept.
                if (_fileParameters.Contains(key) && !Path.IsPathRooted(value))
                {
                    if (value.Equals("."))
                    {
                        behavior.Parameters[key] = "_repository";
                    }
                    else if (value.StartsWith(".\\"))
                    {
                        behavior.Parameters[key] = "_repository\\" + value.Substring(2);
                    }
                    if (!behavior.Parameters[key].StartsWith("_repository"))
                    {
                        behavior.Parameters[key] = "_repository\\" + value;
                    }
                }
            }
            // Each parameter key is replaced literally wherever it occurs in the template. The
            // replacement is the value stripped of surrounding quotes, applied in the dictionary's
            // enumeration order.
            return behavior.Parameters.Aggregate(result, (current, parameter) => current.Replace(parameter.Key, parameter.Value.Trim(new[] { '"', '\'' })));
        }

        private void AddParameter(Behavior behavior, KeyValuePair<string, string> parameter)
        {
            // Overwrites an existing key or adds a new one, so the later of two calls for the same
            // key wins.
            if (behavior.Parameters.ContainsKey(parameter.Key))
            {
                behavior.Parameters[parameter.Key] = parameter.Value;
            }
            else
            {
                behavior.Parameters.Add(parameter);
            }
        }

        private string FormatAppName(string input)
        {
            foreach (var appName in _belvaraSupportName)
            {
                // The comparison ignores case and returns the configured spelling, e.g. input
                // sestra yields Sestra when Sestra is configured.
                if (appName.Equals(input, StringComparison.InvariantCultureIgnoreCase))
                {
                    return appName;
                }
            }
            return string.Empty;
        }
    }
}
