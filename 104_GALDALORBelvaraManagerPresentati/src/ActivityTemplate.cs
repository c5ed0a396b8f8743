/*
 * Describes one activity type offered as a template: its display name, description, base type name
 * and the default name for new instances, plus an icon chosen from the base type name.
 */
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class ActivityTemplate : Observable
    {
        public ActivityTemplate(string name, string description, string baseType, string newInstanceName) {
            Name = name;
            Description = description;
            BaseType = baseType;
            NewInstanceName = newInstanceName;
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public string NewInstanceName { get; set; }

        public string BaseType { get; set; }

        /// <summary>
        /// Two base types map to fixed icons; for any other, every "Activity" substring is removed
        /// and the rest is used as the icon key, so "ScriptActivity" becomes "Script".
        /// </summary>
        public virtual ImageSource Icon {
            get {
                if(BaseType.Equals("ParallelActivity")) {
                    return BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.Flow);
                }
                if(BaseType.Equals("CompositeActivity")) {
                    return BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.FlowList);
                }
                return BelvaraIconProvider.GetBelvaraApplicationIcon(BaseType.Replace("Activity", string.Empty));
            }
        }
    }
}
