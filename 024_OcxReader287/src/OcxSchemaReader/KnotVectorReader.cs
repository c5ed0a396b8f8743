/*
 * Parses a knot vector's space-separated text into a list of doubles. The parse runs inside
 * InvokeAndHandleExceptions with an empty list passed alongside it, and the two overrides name the
 * reader and the schema type for error messages.
 */
using System.Collections.Generic;
using System.Linq;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel;

namespace OcxReader287.OcxSchemaReader
{
    public class KnotVectorReader : OcxSchemaReaderBase
    {
        private List<double> Read(KnotVector_T knotVector)
        {
            return InvokeAndHandleExceptions(ReadKnotVector, knotVector, new List<double>());
        }

        /// <summary>
        /// A Func-delegate that takes <see cref="KnotVector_T"/> as input and returns <see cref="List&lt;double&gt;"/> as output.
        /// </summary>
        public System.Func<KnotVector_T, List<double>> ReadAction => Read;

        protected override string ErrorMessageObjectType()
        {
            return nameof(KnotVectorReader);
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof (KnotVector_T).ToString();
        }

        /// <summary>
        /// A null knot vector or a missing value2 reaches the parser as null, and the parser
        /// returns an empty list for it.
        /// </summary>
        private static List<double> ReadKnotVector(KnotVector_T knotVector)
        {
            return ParseKnotString(knotVector?.value2?.Value);
        }

        /// <summary>
        /// Numbers are parsed with the invariant culture, so a dot is the decimal separator
        /// whatever the machine locale. For example, "0 0  0.5 1 1" gives [0, 0, 0.5, 1, 1], with
        /// the repeated space skipped. Only the space character splits tokens, so numbers separated
        /// by tabs or line breaks stay in one token and fail to parse.
        /// </summary>
        private static List<double> ParseKnotString(string knotVectorAsString)
        {
            if (string.IsNullOrWhiteSpace(knotVectorAsString))
                return new List<double>();

            return knotVectorAsString
                .Split(new[] {' '}, System.StringSplitOptions.RemoveEmptyEntries)
                .Select(x => double.Parse(x, System.Globalization.CultureInfo.InvariantCulture))
                .ToList();
        }

        public KnotVectorReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
