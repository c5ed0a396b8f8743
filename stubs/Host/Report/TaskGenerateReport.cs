// Stand-in for the hull application's Word report writer (GALDALOR.Nauticus.Hull.Report.CommonTasks.TaskGenerateReport;
// absent host): fills a .docx template from the execution context with DocumentFormat.OpenXml. A content control
// whose tag names a context value (or Value.Property) gets that value; one naming a list fills the control's table, one row per item,
// from the row's controls tagged with the item's property names; one naming a false any* flag is removed.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using Allegro.TaskExecution;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using GALDALOR.Nauticus.Hull.Model;
using Scripting;

namespace GALDALOR.Nauticus.Hull.Report.CommonTasks
{
    public static class TaskGenerateReport
    {
        /// <summary>
        /// Writes reportPath/reportFile from templatePath/templateFile. With makeCrossSectionPlots, csPlot gets the
        /// index of each of the frames whose cross-section plot place the report holds (drawing them is the host's
        /// renderer's part). Returns false, with an error, when the template is missing or the report exists and
        /// overwrite is false.
        /// </summary>
        public static bool RunLinkCompiled(IExecutionContext context, Ship ship, ListString frames, bool makeCrossSectionPlots,
            string templatePath, string templateFile, string reportPath, string reportFile,
            ref ListInt csPlot, RuleErrorList errorList, bool overwrite)
        {
            var template = Path.Combine(templatePath, templateFile);
            var report = Path.Combine(reportPath, reportFile);
            if (!File.Exists(template))
            {
                errorList?.AddError("Report template not found.", template);
                return false;
            }
            if (File.Exists(report) && !overwrite)
            {
                errorList?.AddError("Report exists already.", report);
                return false;
            }
            Directory.CreateDirectory(reportPath);
            File.Copy(template, report, true);

            using (var doc = WordprocessingDocument.Open(report, true))
            {
                var body = doc.MainDocumentPart.Document.Body;
                // Outer controls first; a control removed with its section takes its inner ones along.
                foreach (var sdt in body.Descendants<SdtElement>().ToList())
                {
                    if (sdt.Parent == null || !sdt.Ancestors<Body>().Any())
                        continue;
                    var key = Tag(sdt);
                    var path = key?.Split('.');
                    if (key == null || !context.HasVariable(path[0]))
                        continue;
                    object value = context[path[0]];
                    foreach (var name in path.Skip(1))
                        value = value?.GetType().GetProperty(name)?.GetValue(value);
                    Fill(sdt, value);
                }
                doc.MainDocumentPart.Document.Save();
            }

            csPlot = new ListInt();
            if (makeCrossSectionPlots && frames != null)
                csPlot.AddRange(Enumerable.Range(0, frames.Count));
            return true;
        }

        /// <summary>
        /// The form the shear-flow (without overwrite) and generic-data reports call: csPlot as out. Its overwrite is a
        /// bool? only because C# keeps this form apart from the ref form by a parameter type, never by out/ref alone.
        /// </summary>
        public static bool RunLinkCompiled(IExecutionContext context, Ship ship, ListString frames, bool makeCrossSectionPlots,
            string templatePath, string templateFile, string reportPath, string reportFile,
            out ListInt csPlot, RuleErrorList errorList, bool? overwrite = true)
        {
            csPlot = null;
            return RunLinkCompiled(context, ship, frames, makeCrossSectionPlots, templatePath, templateFile, reportPath, reportFile,
                ref csPlot, errorList, overwrite ?? true);
        }

        private static void Fill(SdtElement sdt, object value)
        {
            var key = Tag(sdt);
            if (value is bool flag && key.StartsWith("any", StringComparison.Ordinal))
            {
                if (!flag)
                    sdt.Remove();
                return;
            }
            if (value is IEnumerable rows && !(value is string))
            {
                var table = sdt.Descendants<Table>().FirstOrDefault();
                if (table != null)
                {
                    FillTable(table, rows);
                    return;
                }
            }
            SetText(sdt, Text(value));
        }

        /// <summary>The last table row whose cells hold tagged controls is the row template.</summary>
        private static void FillTable(Table table, IEnumerable rows)
        {
            var template = table.Elements<TableRow>().LastOrDefault(r => r.Descendants<SdtElement>().Any());
            if (template == null)
                return;
            foreach (var item in rows)
            {
                var row = (TableRow)template.CloneNode(true);
                foreach (var cell in row.Descendants<SdtElement>().ToList())
                {
                    var property = item?.GetType().GetProperty(Tag(cell) ?? "");
                    SetText(cell, property == null ? "" : Text(property.GetValue(item)));
                }
                table.InsertBefore(row, template);
            }
            template.Remove();
        }

        private static string Tag(SdtElement sdt)
        {
            var properties = sdt.GetFirstChild<SdtProperties>();
            return properties?.GetFirstChild<Tag>()?.Val?.Value ?? properties?.GetFirstChild<SdtAlias>()?.Val?.Value;
        }

        private static string Text(object value)
        {
            return value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : value?.ToString() ?? "";
        }

        /// <summary>Puts the text in the control's first text run and empties the others.</summary>
        private static void SetText(SdtElement sdt, string text)
        {
            var content = sdt.Elements().FirstOrDefault(e => e.LocalName.StartsWith("sdtContent", StringComparison.Ordinal));
            if (content == null)
                return;
            var texts = content.Descendants<Text>().ToList();
            if (texts.Count == 0)
            {
                var run = new Run(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
                if (content is SdtContentBlock || content is SdtContentCell)
                {
                    var paragraph = content.Descendants<Paragraph>().FirstOrDefault();
                    if (paragraph == null)
                        content.AppendChild(paragraph = new Paragraph());
                    paragraph.AppendChild(run);
                }
                else
                    content.AppendChild(run);
                return;
            }
            texts[0].Text = text;
            texts[0].Space = SpaceProcessingModeValues.Preserve;
            foreach (var t in texts.Skip(1))
                t.Text = "";
        }
    }
}
