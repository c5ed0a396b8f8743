/*
 * Reads a composite curve node into a list of OcxCurve by delegating to a curve reader that is
 * created fresh on each call. The call runs through the base exception helper.
 */
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCompositeCurves3DReader : OcxSchemaReaderBase
    {
        public List<OcxCurve> Read(XmlNode dexCurve)
        {
            // An empty list is passed to the exception helper as the fallback value.
            return XmlInvokeAndHandleExceptions(ReadCompositeCurve, dexCurve, new List<OcxCurve>());
        }

        private List<OcxCurve> ReadCompositeCurve(XmlNode dexCurve)
        {
            return ReaderFactory
                .Create<XmlOcxCurveReader>()
                .ReadToMultipleCurves(dexCurve);
        }

        public XmlCompositeCurves3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
