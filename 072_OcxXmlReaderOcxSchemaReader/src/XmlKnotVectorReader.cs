/*
 * Turns a knot vector node into a list of doubles by splitting its value attribute on spaces and
 * parsing each token with the invariant culture.
 */
using System.Globalization;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlKnotVectorReader : OcxSchemaReaderBase
{
    private List<double> Read(XmlNode knotVector)
    {
        // ReadKnotVector runs through XmlInvokeAndHandleExceptions with an empty list passed as
        // the default result.
        return XmlInvokeAndHandleExceptions(ReadKnotVector, knotVector, new List<double>());
    }

    public Func<XmlNode, List<double>> ReadAction
    {
        get { return Read; }
    }

    protected override string ErrorMessageObjectType()
    {
        return "KnotVectorReader";
    }

    private List<double> ReadKnotVector(XmlNode knotVector)
    {
        var knotVectorAsString = ReadStringAttribute(knotVector, "value", string.Empty);
        return ParseKnotString(knotVectorAsString);
    }

    /// <summary>
    /// An empty or blank string, which is also the default passed for the attribute, yields an
    /// empty list. Otherwise "0 0  0.5 1" becomes [0, 0, 0.5, 1]: the doubled space produces no
    /// empty token, and the invariant culture reads the dot as a decimal point.
    /// </summary>
    private static List<double> ParseKnotString(string knotVectorAsString)
    {
        return string.IsNullOrWhiteSpace(knotVectorAsString)
            ? new List<double>()
            : knotVectorAsString.Split(" ", StringSplitOptions.RemoveEmptyEntries)
                .Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToList();
    }

    public XmlKnotVectorReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
        dexDocumentContainer, factory)
    {
    }
}
