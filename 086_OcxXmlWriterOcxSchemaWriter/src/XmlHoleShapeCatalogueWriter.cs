/*
 * Writes a HoleShapeCatalogue element with its attributes and one Hole2D child per hole. Each hole
 * goes through a Hole2D writer bound to the catalogue node.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlHoleShapeCatalogueWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<HoleShapeCatalogue> (writerFactory,logger, parentNode)
    {
        protected override void WriteData(HoleShapeCatalogue holeShapeCatalogue, string nodeName)
        {
            var holeShapeCatalogueNode = GetChildNode(nodeName);

            WriteXmlAttributes(holeShapeCatalogueNode, holeShapeCatalogue);
            
            // A null or empty list skips the collection, leaving the catalogue with attributes
            // only.
            if(holeShapeCatalogue.Hole2D != null && holeShapeCatalogue.Hole2D.Count > 0)
            {
                var hole2DWriter = WriterFactory.Create<XmlHole2DWriter>(holeShapeCatalogueNode);
                WriteOcxCollection(holeShapeCatalogue.Hole2D, "Hole2D", hole2DWriter.WriteAction);
            }

        }
    }
}
