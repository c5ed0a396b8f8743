// Stand-in for the hull application's rule-base coverage model (GALDALOR.ShipRules.Common,
// absent host): the .meta rule-coverage files as XML, and the HTML/CSV report written from them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.RulebaseReport.SerializableRules;

namespace GALDALOR.ShipRules.Common.Model.RulebaseReport.SerializableRules
{
    public class SerializableRule
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public bool Executed { get; set; }
    }

    public class SerializableRulebase
    {
        [XmlAttribute] public string RulebaseName { get; set; }
        public List<SerializableRule> Rules { get; set; } = new List<SerializableRule>();
    }

    public class SerializableRulebases
    {
        [XmlAttribute] public string GlobalRevisionName { get; set; }
        [XmlAttribute] public string VesselName { get; set; }
        public List<SerializableRulebase> Rulebases { get; set; } = new List<SerializableRulebase>();
    }
}

namespace GALDALOR.ShipRules.Common.Model.RulebaseReport
{
    /// <summary>Reads and writes a .meta rule-coverage file.</summary>
    public class RulebaseSerializationHelper
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(SerializableRulebases));

        public SerializableRulebases DeserializeToObject(string path)
        {
            using var reader = File.OpenText(path);
            var result = (SerializableRulebases)Serializer.Deserialize(reader);
            if (string.IsNullOrEmpty(result.VesselName))
                result.VesselName = Path.GetFileNameWithoutExtension(path);
            return result;
        }

        public void SerializeToFile(SerializableRulebases rulebases, string path)
        {
            using var writer = File.CreateText(path);
            Serializer.Serialize(writer, rulebases);
        }
    }

    /// <summary>Writes the coverage of merged rule bases as an HTML table (and CSV).</summary>
    public class RulebaseReportHelper
    {
        public void GenerateReportWithAggregatedRules(string htmlPath, SerializableRulebases output, bool createCsv)
            => Generate(htmlPath, output, new List<SerializableRulebases>(), createCsv);

        public void GenerateExtendedReportWithAggregatedRules(string htmlPath, SerializableRulebases output, List<SerializableRulebases> perRun, bool createCsv)
            => Generate(htmlPath, output, perRun, createCsv);

        private static void Generate(string htmlPath, SerializableRulebases output, List<SerializableRulebases> runs, bool createCsv)
        {
            var header = new List<string> { "Rulebase", "Rule", "Executed" };
            header.AddRange(runs.Select(r => r.VesselName));
            var rows = new List<List<string>>();
            foreach (var rulebase in output.Rulebases)
            {
                foreach (var rule in rulebase.Rules)
                {
                    var row = new List<string> { rulebase.RulebaseName, rule.Name, rule.Executed.ToString() };
                    // Per run: the rule's own flag there, empty where that run does not know it.
                    row.AddRange(runs.Select(r => r.Rulebases.FirstOrDefault(b => b.RulebaseName == rulebase.RulebaseName)?
                        .Rules.FirstOrDefault(x => x.Name == rule.Name)?.Executed.ToString() ?? string.Empty));
                    rows.Add(row);
                }
            }

            int all = rows.Count, executed = output.Rulebases.Sum(b => b.Rules.Count(r => r.Executed));
            var html = new StringBuilder();
            html.AppendLine("<html><head><title>Rule coverage " + WebUtility.HtmlEncode(output.GlobalRevisionName) + "</title></head><body>");
            html.AppendLine($"<h1>Rule coverage {WebUtility.HtmlEncode(output.GlobalRevisionName)}</h1>");
            html.AppendLine($"<p>Executed {executed} of {all} rules ({(all == 0 ? 0 : 100.0 * executed / all):0.0} %)</p>");
            html.AppendLine("<table border=\"1\">");
            html.AppendLine("<tr>" + string.Concat(header.Select(h => "<th>" + WebUtility.HtmlEncode(h) + "</th>")) + "</tr>");
            foreach (var row in rows)
                html.AppendLine("<tr>" + string.Concat(row.Select(c => "<td>" + WebUtility.HtmlEncode(c) + "</td>")) + "</tr>");
            html.AppendLine("</table></body></html>");
            File.WriteAllText(htmlPath, html.ToString());

            if (createCsv)
            {
                var csv = new StringBuilder();
                csv.AppendLine(string.Join(";", header));
                foreach (var row in rows)
                    csv.AppendLine(string.Join(";", row));
                File.WriteAllText(Path.ChangeExtension(htmlPath, ".csv"), csv.ToString());
            }
        }
    }
}
