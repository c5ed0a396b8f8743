using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    /// <summary>
    /// Reads a Hole2DContour. The contour must contain an ocx:HoleRef child, which is resolved
    /// through XmlHole2DReader against the holes already in the document's hole shape catalogue. An
    /// optional transformation is taken from the contour element itself. The generic XML attributes
    /// are copied on afterwards. A contour without a HoleRef stops the read with a DataException.
    /// </summary>
    public class XmlHole2DContourReader : OcxEntityReaderBase<Hole2DContour>
    {
        protected override Hole2DContour ReadData(XmlNode dexHole2DContour)
        {
            var hole2DContour = ReadHole2DContour(dexHole2DContour);
            ReadXmlAttributes(dexHole2DContour, hole2DContour);

            return hole2DContour;
        }

        private Hole2DContour ReadHole2DContour(XmlNode dexHole2DContour)
        {
            Hole2D hole2D = null;
            Transformation transformation = null;

            if (TryToGetChildNode(dexHole2DContour, "ocx:HoleRef", out var holeRefNode))
            {
                // Both readers are requested from the factory for each contour read instead of
                // being held in fields.
                var xmlHoleReader = ReaderFactory.Create<XmlHole2DReader>();
                var xmlHoleRefTransformationReader = ReaderFactory.Create<XmlTransformationReader>();
                // This can return null when no catalogue hole matches the reference. The contour
                // is still built, with a null Hole2D.
                hole2D = xmlHoleReader.ReadHoleRef(holeRefNode);
                // The transformation is looked up as a child of the contour element, not of the
                // HoleRef node.
                transformation = ReadXmlItem(dexHole2DContour, "ocx:Transformation",xmlHoleRefTransformationReader.ReadAction);

            }
            else
            {
                ThrowNoHoleDefinitionException(dexHole2DContour);
            }

            return new Hole2DContour()
            {
                Hole2D = hole2D,
                Transformation = transformation

            };
        }

        /// <summary>
        /// The message includes the contour's ocx:GUIDRef attribute so that the failing element can
        /// be identified.
        /// </summary>
        private void ThrowNoHoleDefinitionException(XmlNode dexHole2DContour)
        {
            throw new System.Data.DataException(
                "No definition of hole for Hole2DContour " + ReadStringAttribute(dexHole2DContour, "ocx:GUIDRef") + ".");
        }

        public XmlHole2DContourReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {

        }
    }
}
