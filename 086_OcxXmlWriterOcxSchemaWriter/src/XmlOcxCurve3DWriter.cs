/*
 * Writes a list of OcxCurve under one element, flattening each curve's segments, including
 * segments that are themselves OcxCurve, into typed child elements such as Line3D, NURBS3D or
 * CompositeCurve3D. WriteData sets the shared attributes, the private Write walks the segments
 * recursively, and WriteOcxCurve picks a writer by runtime type.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Writer for list of OcxCurve. Top entry for curve stuff.
    /// </summary>
    public class XmlOcxCurve3DWriter : OcxEntityWriterBase<List<OcxCurve>>
    {
        public XmlOcxCurve3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<List<OcxCurve>>

        protected override void WriteData(List<OcxCurve> input, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            // Curve attributes are copied only for a one-item list; with several curves the node
            // gets none of them.
            if (input.Count == 1)
                WriteXmlAttributes(childNode, input[0]);
            // The IsUvSpace attribute is written when any curve has the flag and is left out
            // otherwise.
            if (input.Any(c => c.IsUvSpace))
                WriteAttribute(childNode, "IsUvSpace", true);
            input.ForEach(curve =>  Write(curve, childNode));
        }

        #endregion

        /// <summary>
        /// A null curve or null Segments gives an empty list, so nothing is written. Nested
        /// OcxCurve segments are written into the same parentNode, which flattens nesting. Example:
        /// a curve whose one segment is an OcxCurve with segments [Line3D, Nurbs3D] yields Line3D
        /// and then NURBS3D side by side.
        /// </summary>
        private void Write(OcxCurve curve, XmlNode parentNode)
        {
            var segments = curve?.Segments?.Cast<object>().ToList() ?? new List<object>();

            // With more than one segment and none of them an OcxCurve, each segment goes straight
            // to WriteOcxCurve. The else branch recurses for OcxCurve segments and writes the
            // others the same way.
            if (segments.Count() > 1 && segments.All(s => s is not OcxCurve)){
                foreach (var ocxCurve in segments)
                {
                    WriteOcxCurve(ocxCurve, parentNode);
                }
            }        
            else
            {
                foreach (var segment in segments)
                {
                    if (segment is OcxCurve ocxCurve)
                        Write(ocxCurve, parentNode);
                    else
                        WriteOcxCurve(segment, parentNode);
                }
            }                          
        }

        private void WriteOcxCurve(object curve, XmlNode parentNode)
        {
            // Type patterns are tested in order and the first match wins, so a type derived from
            // an earlier case goes to that earlier writer. The 2D types use their own writers but
            // are written under the same element names as their 3D forms.
            switch (curve)
            {
                case PolyLine3D polyLine3D:
                    WriterFactory.Create<XmlPolyline3DWriter>(parentNode).Write(polyLine3D, "PolyLine3D");
                    break;
                case Line3D line3D:
                    WriterFactory.Create<XmlLine3DWriter>(parentNode).Write(line3D, "Line3D");
                    break;
                case Nurbs3D nurbs3D:
                    WriterFactory.Create<XmlNurbs3DWriter>(parentNode).Write(nurbs3D, "NURBS3D");
                    break;
                case PolyLine2D polyLine2D:
                    WriterFactory.Create<XmlPolyline2DWriter>(parentNode).Write(polyLine2D, "PolyLine3D");
                    break;
                case Line2D line2D:
                    WriterFactory.Create<XmlLine2DWriter>(parentNode).Write(line2D, "Line3D");
                    break;
                case Nurbs2D nurbs2D:
                    WriterFactory.Create<XmlNurbs2DWriter>(parentNode).Write(nurbs2D, "NURBS3D");
                    break;
                case Circle3D circle3D:
                    WriterFactory.Create<XmlCircle3DWriter>(parentNode).Write(circle3D, "Circle3D");
                    break;
                case CircumCircle3D circumCircle3D:
                    WriterFactory.Create<XmlCircumCircle3DWriter>(parentNode).Write(circumCircle3D, "CircumCircle3D");
                    break;
                case Ellipse3D ellipse3D:
                    WriterFactory.Create<XmlEllipse3DWriter>(parentNode).Write(ellipse3D, "Ellipse3D");
                    break;
                case CircumArc3D circumArc3D:
                    WriterFactory.Create<XmlCircumArc3DWriter>(parentNode).Write(circumArc3D, "CircumArc3D");
                    break;
                case CircumArc2D circumArc2D:
                    WriterFactory.Create<XmlCircumArc2DWriter>(parentNode).Write(circumArc2D, "CircumArc3D");
                    break;
                case List<object> compositeList:
                    // A List<object> segment is written as a single CompositeCurve3D, and Cast
                    // plus ToList hand a new list to that writer.
                    WriterFactory.Create<XmlCompositeCurve3DWriter>(parentNode).Write(compositeList.Cast<object>().ToList(), "CompositeCurve3D");
                    break;
                default:
                    // Unknown types, and null segments since no type pattern matches null, only
                    // produce a warning and no element.
                    Logger.LogWarning($"Unhandled curve type: {curve?.GetType().Name ?? "null"}");
                    break;
            }
        }
    }
}
