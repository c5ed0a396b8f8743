/*
 * Reads hole shapes into Hole2D objects and resolves hole references against the hole shape
 * catalogue. A hole element is treated as parametric when it has one of the recognised parametric
 * shape children; otherwise its first ocx:Contour child is read as a single curve. References are
 * matched by pointer comparison against the Hole2D list held in the document container, so only
 * holes already stored there can be found.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlHole2DReader : OcxEntityReaderBase<Hole2D>
    {
        protected override Hole2D ReadData(XmlNode holeRef)
        {
            return ReadHole2D(holeRef);
        }

        private Hole2D ReadHole2D(XmlNode hole2DNode)
        {
            Hole2D hole2D;

            // A parametric hole sets only ParametricHole2D, and a contour hole sets only Curve2D.
            // Exactly one of the two is populated.
            if (IsParametricHole(hole2DNode))
            {
                var parametricHole2D = ReaderFactory.Create<XmlParametricHole2DReader>().ReadInMeters(hole2DNode);

                hole2D = new Hole2D()
                {
                    ParametricHole2D = parametricHole2D
                };
            }
            else
            {
                // The first ocx:Contour child is passed to the curve reader as it is, including
                // when FirstOrDefaultChildNode finds none.
                var curve2D = ReaderFactory.Create<XmlOcxCurveReader>().ReadToSingleCurve(FirstOrDefaultChildNode(hole2DNode, "ocx:Contour"));

                hole2D = new Hole2D()
                {
                    Curve2D = curve2D
                };
            };

            // The XML attributes are copied after either branch, so both kinds of hole carry them.
            ReadXmlAttributes(hole2DNode, hole2D);

            return hole2D;
        }

        /// <summary>
        /// The hole of the hole-shape catalogue that a HoleRef points at; null when none matches.
        /// </summary>
        public Hole2D ReadHoleRef(XmlNode holeRefNode)
        {
            // The HoleRef node is read as a plain OcxItemPtr. IsPointerTo then compares it against
            // each catalogue hole, and the first match wins if there are duplicates.
            var holeRef = ReaderFactory.Create<XmlOcxItemPtrReader>().ReadAsItemPtr<OcxItemPtr>(holeRefNode);
            // The null-conditional returns null when the catalogue's Hole2D list is null, in the
            // same way as when no hole matches.
            return GetDexHole2Ds()?.FirstOrDefault(hole => holeRef.IsPointerTo(hole));
        }

        private IEnumerable<Hole2D> GetDexHole2Ds()
        {
            return DexDocumentContainer.HoleShapeCatalogue.Hole2D;
        }

        private bool IsParametricHole(XmlNode dexHole)
        {
            // Because && binds tighter than ||, the version check applies only to ocx:Ellipse. For
            // example, in a document below V32 a hole with only an ocx:Ellipse child is read as a
            // contour hole.
            var result = TryToGetChildNode(dexHole, "ocx:ParametricCircle", out _)
                         || TryToGetChildNode(dexHole, "ocx:RectangularHole", out _)
                         || TryToGetChildNode(dexHole, "ocx:SuperElliptical", out _)
                         || TryToGetChildNode(dexHole, "ocx:SymmetricalHole", out _)
                         || TryToGetChildNode(dexHole, "ocx:RectangularMickeyMouseEars", out _)
                         || DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(
                             OcxConceptModel.OcxConceptModel.Enums.OcxSchemaVersion.V32) &&
                         TryToGetChildNode(dexHole, "ocx:Ellipse", out _);

            return result;
        }

        public XmlHole2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
        }
    }
}
