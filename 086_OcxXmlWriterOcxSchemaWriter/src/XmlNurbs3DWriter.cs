/*
 * Writes a Nurbs3D as an element with a NURBSproperties child from XmlNurbsPropertiesWriter, an
 * optional KnotVector, and an optional ControlPtList written through XmlQuantityWriter.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlNurbs3DWriter : OcxEntityWriterBase<Nurbs3D>
    {

        public XmlNurbs3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {

        }
        protected override void WriteData(Nurbs3D nurbs3D, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, nurbs3D);
            var xmlNurbsPropertiesWriter = WriterFactory.Create<XmlNurbsPropertiesWriter>(childNode);
            // Written unconditionally, so a curve with no knots or points still gets properties,
            // with zero counts.
            xmlNurbsPropertiesWriter.Write(nurbs3D, "NURBSproperties");

            if( nurbs3D.KnotVector != null && nurbs3D.KnotVector.Count > 0)
            {
                var quntityWriter = WriterFactory.Create<XmlQuantityWriter>(childNode);
                quntityWriter.WriteKnotVector("KnotVector", nurbs3D.KnotVector);
            }

            if( nurbs3D.ControlPoints3D != null && nurbs3D.ControlPoints3D.Count > 0)
            {
                var controlPointListNode = GetChildNode("ControlPtList", childNode);
                // This quantity writer is bound to the ControlPtList node so every ControlPoint
                // element is nested inside that list.
                var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(controlPointListNode);
                WriteOcxCollection(nurbs3D.ControlPoints3D, "ControlPoint", xmlQuantityWriter.WriteControlPoint3DInMAction);
            }
        }
    }



}
