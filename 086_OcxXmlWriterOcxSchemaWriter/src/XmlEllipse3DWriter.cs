/*
 * Writes an Ellipse3D element with its attributes, then Center as a point and the two diameters as
 * lengths. MajorAxis, MinorAxis and Normal follow as vectors, all through one quantity writer on
 * the ellipse node.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlEllipse3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<Ellipse3D>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(Ellipse3D ellipse3D, string nodeName)
        {
            var ellipse3DNode = GetChildNode(nodeName);

            WriteXmlAttributes(ellipse3DNode, ellipse3D);

            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(ellipse3DNode);

            // The element is named Center, while its value comes from the Origin property.
            xmlQuantityWriter.WritePoint3DInM("Center", ellipse3D.Origin);
            xmlQuantityWriter.WriteLengthInM("MajorDiameter", ellipse3D.MajorDiameter);
            xmlQuantityWriter.WriteLengthInM("MinorDiameter", ellipse3D.MinorDiameter);
            xmlQuantityWriter.WriteVector3D("MajorAxis", ellipse3D.MajorAxis);
            xmlQuantityWriter.WriteVector3D("MinorAxis", ellipse3D.MinorAxis);
            xmlQuantityWriter.WriteVector3D("Normal", ellipse3D.Normal);
        }
    }
}
