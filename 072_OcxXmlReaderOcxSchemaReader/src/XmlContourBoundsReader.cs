/*
 * Reads contour bounds from a node. The start and end points are always read, a midpoint is read
 * only for schema V32 and later, and every point is converted to meters by the point reader.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlContourBoundsReader : OcxEntityReaderBase<ContourBounds>
    {
        private readonly XmlPoint3DReader _point3DReader;

        protected override ContourBounds ReadData(XmlNode contourBoundsNode)
        {
            return new ContourBounds
            {
                ContourEnd = ReadXmlItem(contourBoundsNode, "ocx:ContourEnd", _point3DReader.ReadInMetersAction),
                ContourStart = ReadXmlItem(contourBoundsNode, "ocx:ContourStart", _point3DReader.ReadInMetersAction),
                ContourMidPoint = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                    ? ReadXmlItem(contourBoundsNode, "ocx:ContourMidPoint", _point3DReader.ReadInMetersAction)
                    : Point3D.Undefined
            };
        }

        public XmlContourBoundsReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        }
    }
}
