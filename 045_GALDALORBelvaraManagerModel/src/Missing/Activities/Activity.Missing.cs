// Members of Activity that this version's files call and no file of it holds (Activity.5, another version,
// names them as wrappers of bodies that no part holds).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common.Helpers;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity
    {
        /// <summary>The selector applied to this activity and to every activity under it, depth first.</summary>
        public IEnumerable<T> GetAllActivityProperties<T>(Func<Activity, T> selector)
        {
            yield return selector(this);
            if (this is CompositeActivity composite)
            {
                foreach (var child in composite.Activities.ToList())
                {
                    foreach (var item in child.GetAllActivityProperties(selector))
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>Copies an attachment file and puts the copy in the attachment list in its place.</summary>
        public virtual bool CopyAttachmentTo(string oldAttachmentPath, string newAttachmentPath)
        {
            try
            {
                File.Copy(oldAttachmentPath, newAttachmentPath, true);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            var index = Attachments.IndexOf(oldAttachmentPath);
            if (index >= 0)
            {
                Attachments[index] = newAttachmentPath;
            }
            return true;
        }

        /// <summary>A path relative to the job's workspace made rooted there.</summary>
        protected static string CoerceRelativePathToJobWorkspace(Activity owner, string baseValue, bool keepEmptyValue = true)
        {
            var job = owner.FindJob();
            return RelativePathHelper.CoerceRelativePathToRootedPath(job?.Workspace, baseValue, keepEmptyValue);
        }
    }
}
