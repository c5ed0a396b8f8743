/*
 * Writes a Cone3D element with its attributes, then Origin and Tip as points and BaseRadius and
 * TipRadius as lengths. All four go through one quantity writer bound to the cone node.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCone3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<Cone3D>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(Cone3D cone3D, string nodeName)
        {
            var cone3DNode = GetChildNode(nodeName);

            WriteXmlAttributes(cone3DNode, cone3D);

            // One quantity writer serves all four values, so each is written under the same cone
            // node.
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(cone3DNode);
            
            xmlQuantityWriter.WritePoint3DInM("Origin", cone3D.Origin);
            xmlQuantityWriter.WritePoint3DInM("Tip", cone3D.Tip);
            xmlQuantityWriter.WriteLengthInM("BaseRadius", cone3D.BaseRadius);
            xmlQuantityWriter.WriteLengthInM("TipRadius", cone3D.TipRadius);
        }
    }
}
