/*
 * Reads a weighted control point, with coordinates in meters and a weight that defaults to 1.
 * ReadAction exposes the read as a delegate.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlControlPoint3DReader : OcxSchemaReaderBase
    {
        private XmlPoint3DReader Point3DReader { get; }

        private ControlPt3D Read(XmlNode dexControlPoint)
        {
            return new ControlPt3D
            {
                Point = DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2
                    ? ReadXmlItem(dexControlPoint, "ocx:Point3D", Point3DReader.ReadInMetersAction)
                    : Point3DReader.ReadInMeters(dexControlPoint),
                Weight = GetControlPointWeight(dexControlPoint)
            };
        }

        public System.Func<XmlNode, ControlPt3D> ReadAction => Read;

        private double GetControlPointWeight(XmlNode dexControlPoint)
        {
            // NaN marks a missing weight. For example, a node with no weight attribute gives 1,
            // and weight="0.5" gives 0.5.
            var weight = ReadDoubleAttribute(dexControlPoint, "weight", double.NaN);
            return double.IsNaN(weight) ? 1 : weight;
        }

        public XmlControlPoint3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        }
    }
}
