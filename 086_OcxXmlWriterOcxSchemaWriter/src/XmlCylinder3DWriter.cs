/*
 * Writes a Cylinder3D element with its attributes, then Origin as a point, Axis as a vector, and
 * Radius and Height as lengths. All are written in that order under the cylinder node through one
 * quantity writer.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCylinder3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<Cylinder3D>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(Cylinder3D cylinder3D, string nodeName)
        {
            var cylinder3DNode = GetChildNode(nodeName);

            WriteXmlAttributes(cylinder3DNode, cylinder3D);

            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(cylinder3DNode);

            xmlQuantityWriter.WritePoint3DInM("Origin", cylinder3D.Origin);
            // Axis goes through WriteVector3D rather than the point writer used for Origin.
            xmlQuantityWriter.WriteVector3D("Axis", cylinder3D.Axis);                
            xmlQuantityWriter.WriteLengthInM("Radius", cylinder3D.Radius);
            xmlQuantityWriter.WriteLengthInM("Height", cylinder3D.Height);
        }
    }
}
