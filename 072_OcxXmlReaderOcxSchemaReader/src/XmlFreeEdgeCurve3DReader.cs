/*
 * Turns a free-edge curve element into a LimitingObject of type FreeEdgeCurve3D. The whole read
 * runs under XmlInvokeAndHandleExceptions. The element is read as a single curve, its XML
 * attributes and isUVSpace flag are applied, and the curve is wrapped in the limiting object.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlFreeEdgeCurve3DReader : OcxSchemaReaderBase
    {
        public LimitingObject Read(XmlNode freeEdge)
        {
            return XmlInvokeAndHandleExceptions(ReadFreeEdge, freeEdge);
        }

        public Func<XmlNode, LimitingObject> ReadAction => Read;

        private LimitingObject ReadFreeEdge(XmlNode freeEdgeCurveNode)
        {
            // A new curve reader is requested from the factory on every call instead of being
            // cached in a field.
            var ocxCurveReader = ReaderFactory.Create<XmlOcxCurveReader>();
            var dexCurve = ocxCurveReader.ReadToSingleCurve(freeEdgeCurveNode);

            // The curve reader's result is modified in place. The attributes and the isUVSpace
            // flag are set on the same curve object that is then wrapped.
            ReadXmlAttributes(freeEdgeCurveNode, dexCurve);
            dexCurve.IsUvSpace = ReadBoolAttribute(freeEdgeCurveNode, "isUVSpace");

            return CreateLimitingObject(dexCurve);
        }

        private static LimitingObject CreateLimitingObject(OcxCurve dexCurve)
        {
            // Only FreeEdgeCurve3D and ItemType are set; the other limiting-object members keep
            // their defaults.
            return new LimitingObject {FreeEdgeCurve3D = dexCurve, ItemType = EnumLimitingObjectType.FreeEdgeCurve3D};
        }

        public XmlFreeEdgeCurve3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {

        }
    }
}
