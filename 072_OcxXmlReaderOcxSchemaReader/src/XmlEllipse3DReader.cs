/*
 * Reads an OCX ellipse element into an Ellipse3D. The axes are normalised vectors, the center and
 * diameters are converted to meters, and the generic XML attributes are copied afterwards. The
 * single ellipse is wrapped in a list so that callers expecting a list of curves, such as
 * XmlEllipse2DReader, can use it directly.
 */
using OBBEBEX.One.Geometry;
using System.Collections.Generic;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlEllipse3DReader : OcxSchemaReaderBase
    {
        private XmlPoint3DReader Point3DReader { get; }
        private XmlVector3DReader Vector3DReader { get; }
        private XmlQuantityReader QuantityReader { get; }
        public List<Ellipse3D> ReadToLocal(XmlNode dexEllipse3D)
        {
            var ellipse3D = new Ellipse3D
            {
                MajorAxis = ReadXmlItem(dexEllipse3D, "ocx:MajorAxis", Vector3DReader.ReadNormalizedAction),
                MinorAxis = ReadXmlItem(dexEllipse3D, "ocx:MinorAxis", Vector3DReader.ReadNormalizedAction),
                Normal = ReadXmlItem(dexEllipse3D, "ocx:Normal", Vector3DReader.ReadNormalizedAction, Vector3D.Undefined), 
                Origin = ReadXmlItem(dexEllipse3D, "ocx:Center", Point3DReader.ReadInMetersAction),
                MajorDiameter = ReadXmlItem(dexEllipse3D, "ocx:MajorDiameter", QuantityReader.ReadLengthInMetersAction),
                MinorDiameter = ReadXmlItem(dexEllipse3D, "ocx:MinorDiameter", QuantityReader.ReadLengthInMetersAction)
            };

            ReadXmlAttributes(dexEllipse3D, ellipse3D);

            return new List<Ellipse3D> { ellipse3D };
        }

        public XmlEllipse3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer,
            factory)
        {
            Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
            Vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
