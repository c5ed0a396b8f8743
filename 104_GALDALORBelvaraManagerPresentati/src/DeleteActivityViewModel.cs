/*
 * Builds the confirmation for deleting one activity: a question naming it, optional red warning
 * text, and a default for whether its folder is deleted too. A warning appears when other
 * activities in the same job use the same workspace, compared case-insensitively, or when the
 * activity's workspace is outside the job's workspace. Either case turns ShowWarning on and
 * DeleteFolder off by default.
 */
using System.Linq;
using System.Text;
using System.Windows.Documents;
using System.Windows.Media;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
   public class DeleteActivityViewModel : ViewModelBase
   {
      public string ActivityName { get; private set; }

      public string Message { get; set; }

      public System.Collections.Generic.IEnumerable<System.Windows.Documents.Inline> Warnings { get; private set; }

      public bool ShowWarning { get; private set; }

      public bool DeleteFolder { get; set; }

      public DeleteActivityViewModel(string title, Activity activity)
      {
         Title = title;
         ActivityName = activity.Name;

         Message = string.Format("Are you sure you want to delete activity '{0}'?", ActivityName);
         // Build warnings.
         System.Collections.Generic.List<Inline> warnings = new System.Collections.Generic.List<Inline>();
         var job = activity.FindJob();
         // Excludes activities by name, not by identity, so any activity sharing this activity's
         // name is left out of the list.
         var sharedWorkspaceActivityNames = job.GetAllActivityProperties(x => x).Where(x => x.Name != activity.Name && x.Workspace.Equals(activity.Workspace, System.StringComparison.OrdinalIgnoreCase)).Select(x => x.Name).ToArray();
         // The prefix must end at a folder boundary, so "C:\Job10" does not count as inside "C:\Job1".
         var outsideMainWorkspace = !(activity.Workspace.StartsWith(job.Workspace, System.StringComparison.OrdinalIgnoreCase)
            && (activity.Workspace.Length == job.Workspace.Length
               || job.Workspace.EndsWith("\\") || job.Workspace.EndsWith("/")
               || activity.Workspace[job.Workspace.Length] == '\\' || activity.Workspace[job.Workspace.Length] == '/'));

         bool sharedWorkspace = sharedWorkspaceActivityNames.Any();
         if (sharedWorkspace || outsideMainWorkspace)
         {
            StringBuilder warningBuilder = new StringBuilder();
            // The leading empty line separates the warning text from whatever comes before it.
            warningBuilder.AppendLine();
            if (sharedWorkspace)
            {
               StringBuilder stringBuilder = new StringBuilder();
               if (sharedWorkspaceActivityNames.Count() > 1)
               {
                  // If the array has N strings, appends 0 to N-2, then appends N-1.
                  // Example: 'a','b' and 'c'
                  stringBuilder.Append("'");
                  stringBuilder.Append(string.Join("','", sharedWorkspaceActivityNames.Take(sharedWorkspaceActivityNames.Count() - 1)));
                  stringBuilder.Append("' and ");
               }

               // With a single sharing activity, the branch above is skipped and only "'a'" is
               // written.
               stringBuilder.Append(string.Format("'{0}'", sharedWorkspaceActivityNames[sharedWorkspaceActivityNames.Count() - 1]));
               warningBuilder.AppendLine(string.Format("Its workspace is shared with {0}.", stringBuilder.ToString()));
            }

            if (outsideMainWorkspace)
            {
               warningBuilder.AppendLine("Its workspace is located outside its job's workspace.");
            }

            // All warning sentences go into one red Run, so Warnings holds at most one inline.
            var run = new Run(warningBuilder.ToString()) { Foreground = Brushes.Red };
            warnings.Add(run);
         }

         Warnings = warnings;
         ShowWarning = warnings.Any();

         // by default delete folder if no shared workspaces or outside a job's workspace.
         DeleteFolder = !(sharedWorkspace || outsideMainWorkspace);
      }
   }
}
