/*
 * Exporter that adds values keyed by input, beside its name and load case.
 */
using System.Collections.Generic;

namespace SYDEVO.Base
{
    public interface IExporter<TIn, TOut> : IExporterBase
    {
        IDictionary<TIn, TOut> Values { get; set; }
    }
}
