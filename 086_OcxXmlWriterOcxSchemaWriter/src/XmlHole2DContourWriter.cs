/*
 * Writes a Hole2DContour element with its attributes. It adds a HoleRef pointing at the matching
 * hole in the model's hole shape catalogue and an optional Transformation.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlHole2DContourWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<Hole2DContour>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(Hole2DContour hole2DContour, string nodeName)
        {
            var hole2dContourNode = GetChildNode(nodeName);

            WriteXmlAttributes(hole2dContourNode, hole2DContour);
            
            // A new HoleRefProvider over the HoleShapeCatalogue of OcxConceptModel is built on
            // every call. When Hole2D is null or no reference is found, HoleRef is left out.
            var holeRefProvider = new HoleRefProvider(OcxConceptModel.HoleShapeCatalogue);
            if (hole2DContour.Hole2D != null && holeRefProvider.TryToGetHoleRef(hole2DContour.Hole2D, out var holeRef))
            {
                WriterFactory.Create<XmlOcxItemPtrWriter>(hole2dContourNode).Write(holeRef, "HoleRef");
            }

            if (hole2DContour.Transformation != null)
            {
                WriterFactory.Create<XmlTransformationWriter>(hole2dContourNode).Write(hole2DContour.Transformation, "Transformation");
            }
        }
    }
}
