/*
 * Reads a hole shape catalogue element by passing every ocx:Hole2D child to XmlHole2DReader, then
 * copies the generic XML attributes onto the catalogue. Each hole is either parametric or a
 * contour curve, as decided by that reader.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlHoleShapeCatalogueReader : OcxEntityReaderBase<HoleShapeCatalogue>
    {
        private XmlHole2DReader HoleReader { get; }

        protected override string ErrorMessageObjectType()
        {
            return "HoleShapeCatalogue";
        }

        public XmlHoleShapeCatalogueReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            HoleReader = ReaderFactory.Create<XmlHole2DReader>();
        }

        protected override HoleShapeCatalogue ReadData(XmlNode input)
        {
            // All ocx:Hole2D children are read in document order. No de-duplication is done here,
            // so duplicate holes stay in the list.
            var hole2D = ReadXmlCollection(input, "ocx:Hole2D", HoleReader.ReadAction);

            var holeShapeCatalogue = new HoleShapeCatalogue
            {
                Hole2D = hole2D
            };
            
            // The attributes are read only after the holes, and are applied to the newly built
            // catalogue.
            ReadXmlAttributes(input, holeShapeCatalogue);

            return holeShapeCatalogue;
        }
    }
}
