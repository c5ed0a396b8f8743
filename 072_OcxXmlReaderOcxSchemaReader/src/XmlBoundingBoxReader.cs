/*
 * Builds a BoundingBox from a node's ocx:Max and ocx:Min children, reading each corner as a 3D
 * point in metres through a point reader that the constructor takes from the factory once and
 * reuses.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlBoundingBoxReader : OcxEntityReaderBase<BoundingBox>
    {
        private readonly XmlPoint3DReader _point3DReader;

        public XmlBoundingBoxReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        }

        protected override BoundingBox ReadData(XmlNode ocxBoundingBox)
        {
            return new BoundingBox
            {
                Max = ReadXmlItem(ocxBoundingBox, "ocx:Max", _point3DReader.ReadInMetersAction),
                Min = ReadXmlItem(ocxBoundingBox, "ocx:Min", _point3DReader.ReadInMetersAction)
            };
        }
    }
}
