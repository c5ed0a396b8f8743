// ActivityHelper: the helpers the activities, jobs and views call on it (no part holds the class).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Common.Helpers;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.ObservableModel;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public static class ActivityHelper
    {
        private static readonly string RelativePrefix = "." + Path.DirectorySeparatorChar;

        /// <summary>A job or activity name is also a folder name: not blank, no characters a file name cannot hold.</summary>
        public static bool IsValidName(string name, IList<string> errorMessages)
        {
            string error = null;
            if (string.IsNullOrWhiteSpace(name))
            {
                error = "The name cannot be empty.";
            }
            else if (name.IndexOfAny(Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray()) >= 0)
            {
                error = $"The name '{name}' contains characters that are not allowed in a file name.";
            }
            else if (name != name.Trim() || name.EndsWith("."))
            {
                error = $"The name '{name}' cannot begin or end with a space or end with a period.";
            }

            if (error != null && errorMessages != null)
            {
                errorMessages.Add(error);
            }
            return error == null;
        }

        /// <summary>Turns the ".\" paths a saved job holds back into paths under the job's workspace.</summary>
        public static void UseAbsolutePath(Job job)
        {
            // The job is initializing meanwhile: the ".\" folders are not moved, only rooted.
            job.BeginInit();
            ApplyActionOn<ObservableObject>(job, owner =>
            {
                foreach (var property in owner.GetObservableProperties().Where(p => p.PropertyType == typeof(string)))
                {
                    var value = owner.GetValue(property) as string;
                    if (value != null && value.StartsWith(RelativePrefix))
                    {
                        owner.SetValue(property, RelativePathHelper.CoerceRelativePathToRootedPath(job.Workspace, value));
                    }
                }
            });
            job.EndInit();
        }

        /// <summary>A path in the activity's job workspace, given relative to that workspace, made rooted there.</summary>
        public static string RelevantPathChange(Activity activity, string path)
        {
            var job = activity.FindJob();
            return job == null ? path : RelativePathHelper.CoerceRelativePathToRootedPath(job.Workspace, path);
        }

        public static string BuildLicenses(IEnumerable<string> licenses)
        {
            return string.Join(",", licenses ?? Enumerable.Empty<string>());
        }

        public static HashSet<string> GetAllowedDropFileExtensions(HashSet<string> baseExtensions, string filter)
        {
            var result = new HashSet<string>(baseExtensions ?? new HashSet<string>(), StringComparer.OrdinalIgnoreCase);
            result.UnionWith(IOHelper.GetFileExtensionsFromFilter(filter));
            return result;
        }

        /// <summary>The base offers, plus the given ones when the dropped file matches the filter.</summary>
        public static IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(
            IEnumerable<Tuple<string, Action, Func<bool>>> baseData, string targetFile, string filter,
            params Tuple<string, Action, Func<bool>>[] commands)
        {
            var result = (baseData ?? Enumerable.Empty<Tuple<string, Action, Func<bool>>>()).ToList();
            var extensions = IOHelper.GetFileExtensionsFromFilter(filter);
            if (extensions.Any(e => targetFile.EndsWith(e.TrimStart('*'), StringComparison.OrdinalIgnoreCase)))
            {
                result.AddRange(commands);
            }
            return result;
        }

        /// <summary>Calls the action on the activity and on every activity it holds that is a T.</summary>
        public static void ApplyActionOn<T>(Activity activity, Action<T> action) where T : class
        {
            foreach (var item in activity.GetAllActivityProperties(x => x).OfType<T>().ToList())
            {
                action(item);
            }
        }

        public static bool CanApplyActionOn(Activity activity, Func<BelvaraActivity, bool> predicate)
        {
            return activity.GetAllActivityProperties(x => x).OfType<BelvaraActivity>().Any(predicate);
        }

        /// <summary>The script lines commented out.</summary>
        public static string CommentScript(this string script)
        {
            if (string.IsNullOrEmpty(script))
            {
                return script;
            }
            return string.Join(Environment.NewLine, script.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None)
                .Select(line => line.Length == 0 || line.TrimStart().StartsWith("//") ? line : "//" + line));
        }

        /// <summary>The script left out.</summary>
        public static string SkipScript(this string script)
        {
            return string.Empty;
        }
    }
}
