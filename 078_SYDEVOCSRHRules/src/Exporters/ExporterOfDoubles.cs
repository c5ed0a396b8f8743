/*
 * Holds a named, load-case-numbered set of doubles keyed by double; Values starts empty, so it is
 * non-null unless a caller assigns null.
 */
using SYDEVO.Base;
using System.Collections.Generic;

namespace SYDEVO.CSRH.Rules.Exporters
{
    public class ExporterOfDoubles : IExporter<double, double>
    {
        public ExporterOfDoubles()
        {
            this.Values = new Dictionary<double, double>();
        }

        public int LoadCaseNumber { get; set; }
        public string Name { get; set; }
        public IDictionary<double, double> Values { get; set; }
    }
}
