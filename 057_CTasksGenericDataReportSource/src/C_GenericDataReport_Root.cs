/*
 * Builds a generic data report for the ship held in the execution context. RunLinkCompiled reads
 * Ship, ErrorList, ReportFile, TemplatePath and TemplateFile from the context and returns false
 * when the ship, the report location or the template is missing. Otherwise it writes task names
 * and version strings back into the context and hands the work to TaskGenerateReport. It then
 * stores the error list in the context and prints a completion line through Finished.
 */
using System;
using Allegro.TaskExecution;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Report.CommonTasks;
using GALDALOR.ShipRules.Common;
using Scripting;

namespace CTasks_GenericDataReport.Source
{
    public class C_GenericDataReport_Root : TaskDiagramBase
    {
        /// <summary>
        /// Static, so it holds the context of the most recent RunLinkCompiled call.
        /// </summary>
        private static IExecutionContext context;

        /// <summary>
        /// Always returns true; only the printed message depends on whether ErrorList holds errors.
        /// </summary>
        public static bool Finished(RuleErrorList ErrorList)
        {
            Console.WriteLine(ErrorList.IsNoErrors()
                ? "Done: Creating generic data report"
                : "Ended with errors: Creating generic data report");
            return true;
        }

        public static bool RunLinkCompiled(IExecutionContext cntx)
        {
            context = cntx;
            string thisTaskName = "GenericDataReport";
            string targetTaskName = "GenericData";
            bool isHulsChapterRelevant = true;

            var ship = context.HasVariable("Ship") ? context["Ship"] as Ship : null;
            // Without an ErrorList variable a fresh list is used, and it is written back to the
            // context only on the success path.
            var lErrorList = context.HasVariable("ErrorList") ? context["ErrorList"] as RuleErrorList : new RuleErrorList();

            if (ship == null)
            {
                lErrorList.AddError("Ship object is null.", "", null);
                return false;
            }

            string NHVer = ship.Calculations.NHVersion();
            string NHBuild = ship.Calculations.NHBuild();

            string ReportPath = ship.ReportFolder();
            string ReportFile = context.HasVariable("ReportFile") ? context["ReportFile"].ToString() : "";
            if (string.IsNullOrEmpty(ReportPath) || string.IsNullOrEmpty(ReportFile))
            {
                lErrorList.AddError("Report path or file name is not specified.", "", null);
                return false;
            }
            // The extension is appended here, so a ReportFile value of "Data" becomes "Data.docx".
            ReportFile += ".docx";

            string TemplatePath = context.HasVariable("TemplatePath") ? context["TemplatePath"].ToString() : "";
            string TemplateFile = context.HasVariable("TemplateFile") ? context["TemplateFile"].ToString() : "";
            if (string.IsNullOrEmpty(TemplatePath) || string.IsNullOrEmpty(TemplateFile))
            {
                lErrorList.AddError("Report template path or file name is not specified.", "", null);
                return false;
            }
            // Joined by plain string concatenation, so any path separator must already be part of
            // one of the two strings.
            TemplatePath = HullPath.RuleBaseParentDir() + TemplatePath;

            // Written before TaskGenerateReport runs so they are present in the context it
            // receives.
            context["thisTaskName"] = thisTaskName;
            context["targetTaskName"] = targetTaskName;
            context["NHVer"] = NHVer;
            context["NHBuild"] = NHBuild;
            context["isHulsChapterRelevant"] = isHulsChapterRelevant;

            ListInt hulsChapterIds;
            // The outcome of this call is not checked, so generation problems surface only through
            // lErrorList.
            TaskGenerateReport.RunLinkCompiled(
                context, ship, (ListString)null, false,
                TemplatePath, TemplateFile,
                ReportPath, ReportFile,
                out hulsChapterIds, lErrorList, true);

            context["ErrorList"] = lErrorList;
            Finished(lErrorList);
            return true;
        }
    }
}
