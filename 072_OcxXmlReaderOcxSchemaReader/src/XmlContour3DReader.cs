/*
 * Reads a contour node into a list of curves through the curve reader, run inside the base
 * exception helper with an empty list as the fallback. ReadAction exposes the private Read as a
 * delegate that collection readers can pass around.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlContour3DReader : OcxSchemaReaderBase
    {
        private List<OcxCurve> Read(XmlNode contour)
        {
            return XmlInvokeAndHandleExceptions(ReadContour, contour, new List<OcxCurve>());
        }

        public Func<XmlNode, List<OcxCurve>> ReadAction => Read;

        protected override string ErrorMessageObjectType()
        {
            return "Contour3DReader";
        }

        private List<OcxCurve> ReadContour(XmlNode contour)
        {
            var ocxCurves = ReaderFactory.Create<XmlOcxCurveReader>().ReadToMultipleCurves(contour);

            // When isUVspace is true, every curve is marked as lying in UV space. A missing
            // attribute defaults to false and leaves the curves as they were read.
            if (ReadBoolAttribute(contour, "isUVspace", false))
            {
                ocxCurves.ForEach(x => x.IsUvSpace = true);
            }

            return ocxCurves;
        }

        public XmlContour3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
