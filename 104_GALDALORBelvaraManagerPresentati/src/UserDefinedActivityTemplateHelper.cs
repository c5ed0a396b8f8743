/*
 * Converts activity scripts to and from templates by swapping an activity's name prefix for the
 * %Name% placeholder as plain text.
 */
using GALDALOR.Commons.ObservableModel.Serialization;
using System;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public static class UserDefinedActivityTemplateHelper
    {
        public static readonly string FileExtension = ".template";
        public static readonly string ActivityNamePlaceholder = "%Name%";

        public static string GetCreationScript(ISerializationService serializatonService, LeafActivity leafActivity) {
            // Exported scripts refer to the activity as "this", so "this.Timeout = 5" becomes
            // "%Name%.Timeout = 5". ReplacePlaceholderWithActivityName with "Step1" later yields
            // "Step1.Timeout = 5".
            return ReplaceActivityNameWithPlaceholder(leafActivity.GetExportedForActivityTemplate(serializatonService),"this");
        }

        public static string ReplaceActivityNameWithPlaceholder(string script, string activityName) {
            return script.Replace($"{activityName}.", $"{ActivityNamePlaceholder}.");
        }

        public static string ReplacePlaceholderWithActivityName(string script, string activityName) {
            return script.Replace($"{ActivityNamePlaceholder}.", $"{activityName}.");
        }
    }
}
