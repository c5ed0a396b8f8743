/*
 * Reads a 2D parametric hole by looking for one of six known shape children and dispatching to the
 * matching shape reader. Afterwards it copies the hole element's XML attributes onto the returned
 * shape. Shape readers are created from the factory on demand, only in the branch that matches,
 * rather than once in the constructor.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlParametricHole2DReader : OcxSchemaReaderBase
    {
        public ParametricHole2D ReadInMeters(XmlNode dexHole2D)
        {
            // Attributes are copied onto whichever concrete shape object came back, after its
            // shape reader has finished.
            ParametricHole2D hole2D = ReadParametricHole2D(dexHole2D);
            ReadXmlAttributes(dexHole2D, hole2D);
            return hole2D;
        }

        /// <summary>
        /// Shapes are checked in a fixed order: RectangularHole, SymmetricalHole, ParametricCircle,
        /// SuperElliptical, RectangularMickeyMouseEars, then Ellipse. The first one found wins, so
        /// if several are present only the earliest in this order is read. When none is present an
        /// ArgumentException is thrown, which reaches the caller of ReadInMeters.
        /// </summary>
        private ParametricHole2D ReadParametricHole2D(XmlNode dexHole2D)
        {
            if (TryToGetChildNode(dexHole2D, "ocx:RectangularHole", out XmlNode ocxRectangular))
            {
                XmlRectangularReader rectangularReader = ReaderFactory.Create<XmlRectangularReader>();
                return rectangularReader.ReadInMetersAction(ocxRectangular);
            }
            if (TryToGetChildNode(dexHole2D, "ocx:SymmetricalHole", out XmlNode ocxSymmetricalHole))
            {
                XmlSymmetricalHoleReader symmetricalHoleReader = ReaderFactory.Create<XmlSymmetricalHoleReader>();
                return symmetricalHoleReader.ReadInMetersAction(ocxSymmetricalHole);
            }
            if (TryToGetChildNode(dexHole2D, "ocx:ParametricCircle", out XmlNode ocxCircle))
            {
                XmlParametricCircleReader parametricCircleReader = ReaderFactory.Create<XmlParametricCircleReader>();
                // The circle reader is called through its ReadInMeters method rather than an
                // action delegate like the other shapes.
                return parametricCircleReader.ReadInMeters(ocxCircle);
            }
            if (TryToGetChildNode(dexHole2D, "ocx:SuperElliptical", out XmlNode ocxSuperEllipticalHole))
            {
                XmlSuperEllipticalReader superEllipticalReader = ReaderFactory.Create<XmlSuperEllipticalReader>();
                return superEllipticalReader.ReadInMetersAction(ocxSuperEllipticalHole);
            }
            if (TryToGetChildNode(dexHole2D, "ocx:RectangularMickeyMouseEars", out XmlNode ocxRectangularMickeyMouseHole))
            {
                XmlRectangularMickeyMouseEarsReader rectangularWithMickeyMouseEarsReader =
                    ReaderFactory.Create<XmlRectangularMickeyMouseEarsReader>();
                return rectangularWithMickeyMouseEarsReader.ReadInMetersAction(ocxRectangularMickeyMouseHole);
            }
            if (TryToGetChildNode(dexHole2D, "ocx:Ellipse", out XmlNode ocxEllipticalHole))
            {
                XmlEllipseReader ellipticalHoleReader = ReaderFactory.Create<XmlEllipseReader>();
                return ellipticalHoleReader.ReadInMetersAction(ocxEllipticalHole);
            }

            //Should not reach here
            throw new ArgumentException("Neither of ParametricHole2D types found.");
        }

        public XmlParametricHole2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
