/*
 * Reads the ocx:Seam children of a split-by node into a list of seams, each holding one curve plus
 * its XML attributes. Each seam is read through XmlInvokeAndHandleExceptions, and entries that
 * come back null are dropped from the list. The whole read is skipped when filtering sets
 * IncludePlates to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlSeamsReader : OcxEntityReaderBase<List<Seam>>
{
    private Func<XmlNode, Seam?> ReadSeamAction => x => XmlInvokeAndHandleExceptions(ReadSeam, x);

    protected override List<Seam> ReadData(XmlNode splitBy)
    {
        return ReadXmlCollection(splitBy, "ocx:Seam", ReadSeamAction).Where(x => x != null).ToList()!;
    }
    protected override string ErrorMessageObjectType() => "Seam";
    protected override bool IsExcluded() => OcxSchemaReaderBase.Filtering?.IncludePlates == false;

    private Seam? ReadSeam(XmlNode dexSeam)
    {
        var ocxCurveReader = ReaderFactory.Create<XmlOcxCurveReader>();

        OcxCurve ocxCurve;
        // A seam's curve comes from its ocx:TraceLine child when one exists; otherwise the seam
        // node itself is handed to the curve reader.
        if (TryToGetChildNode(dexSeam, "ocx:TraceLine", out var traceLineNode))
            ocxCurve = ocxCurveReader.ReadToSingleCurve([traceLineNode!])!;
        else
            ocxCurve = ocxCurveReader.ReadToSingleCurve([dexSeam])!;

        var result = new Seam
        {
            Curve = ocxCurve
        };
        ReadXmlAttributes(dexSeam, result);
        return result;
    }

    public XmlSeamsReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
    }
}
