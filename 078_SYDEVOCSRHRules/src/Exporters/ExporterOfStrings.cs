/*
 * Holds a named, load-case-numbered set of strings keyed by int; Values starts as an empty
 * dictionary rather than null.
 */
using SYDEVO.Base;
using System.Collections.Generic;

namespace SYDEVO.CSRH.Rules.Exporters
{
    public class ExporterOfStrings : IExporter<int, string>
    {
        public ExporterOfStrings()
        {
            this.Values = new Dictionary<int, string>();
        }

        public int LoadCaseNumber { get; set; }
        public string Name { get; set; }
        public IDictionary<int, string> Values { get; set; }
    }
}
