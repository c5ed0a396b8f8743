/*
 * Writes a NurbsSurface element with U and V NURBS property blocks, U and V knot vectors, and a
 * ControlPtList of weighted 3D control points. Each block is skipped when its source is null or
 * empty. The blocks are written in the order U properties, U knots, V properties, V knots, control
 * points.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlNURBSSurfaceWriter : OcxEntityWriterBase<NurbsSurface>
    {
        public XmlNURBSSurfaceWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(NurbsSurface nurbsSurface, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, nurbsSurface);
            // One property writer serves both directions; the node name passed to it decides
            // whether the result is U_NURBSproperties or V_NURBSproperties.
            var nurbsSurfacePropertiesWriter = WriterFactory.Create<XmlNurbsSurfacePropertiesWriter>(childNode);

            if (nurbsSurface.UNurbsProperties != null)
            {
                nurbsSurfacePropertiesWriter.Write(nurbsSurface.UNurbsProperties, "U_NURBSproperties");
            }

            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(childNode);
            if (nurbsSurface.UKnotVector != null && nurbsSurface.UKnotVector.Any())
            {
                quantityWriter.WriteKnotVector("UknotVector", nurbsSurface.UKnotVector);
            }

            if (nurbsSurface.VNurbsProperties != null)
            {
                nurbsSurfacePropertiesWriter.Write(nurbsSurface.VNurbsProperties, "V_NURBSproperties");
            }

            if (nurbsSurface.VKnotVector != null && nurbsSurface.VKnotVector.Any())
            {
                quantityWriter.WriteKnotVector("VknotVector", nurbsSurface.VKnotVector);
            }

            // The ControlPtList node is created only when there are points. A second quantity
            // writer is bound to it so each ControlPoint lands inside the list rather than next to
            // the knot vectors.
            if (nurbsSurface.ControlPoints3D != null && nurbsSurface.ControlPoints3D.Count > 0)
            {
                var controlPointListNode = GetChildNode("ControlPtList", childNode);
                var xmlQuntityWriter = WriterFactory.Create<XmlQuantityWriter>(controlPointListNode);
                WriteOcxCollection(nurbsSurface.ControlPoints3D, "ControlPoint", xmlQuntityWriter.WriteControlPoint3DInMAction);
            }
        }
    }


}
