/*
 * Writes a composite curve from an untyped list. It produces one container element, then
 * dispatches each item by runtime type to the matching curve writer created on that container.
 * PolyLine3D, Line3D, Nurbs3D and CircumArc3D are written in list order, and any other item is
 * logged as a warning and skipped.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCompositeCurve3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<List<object>>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(List<object> curves, string nodeName)
        {
            // The container is obtained before the emptiness check, so a null or empty list still
            // yields the element, with no children.
            var compositeCurveNode = GetChildNode(nodeName);

            // Process each curve in the collection
            if (curves != null && curves.Any())
            {
                foreach (var curve in curves)
                {
                    WriteOcxCurve(curve, compositeCurveNode);
                }
            }
        }

        // Writes OcxCurve
        private void WriteOcxCurve(object curve, XmlNode parentNode)
        {
            // Process based on type
            switch (curve)
            {
                case PolyLine3D polyLine:
                    WriterFactory.Create<XmlPolyline3DWriter>(parentNode).Write(polyLine, "PolyLine3D");
                    break;
                case Line3D line:
                    WriterFactory.Create<XmlLine3DWriter>(parentNode).Write(line, "Line3D");
                    break;
                case Nurbs3D nurbsCurve:
                    WriterFactory.Create<XmlNurbs3DWriter>(parentNode).Write(nurbsCurve, "NURBS3D");
                    break;
                case CircumArc3D circumArc:
                    WriterFactory.Create<XmlCircumArc3DWriter>(parentNode).Write(circumArc, "CircumArc3D");
                    break;
                default:
                    // A null item reaches the default case because type patterns never match null,
                    // and the warning then names it "null".
                    Logger.LogWarning($"Unhandled curve type: {curve?.GetType().Name ?? "null"}");
                    break;
            }
        }
    }
}
