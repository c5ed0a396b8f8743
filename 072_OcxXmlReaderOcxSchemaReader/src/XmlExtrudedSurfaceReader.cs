/*
 * Reads an extruded surface element into an ExtrudedSurface. It optionally reads a base curve, a
 * sweep curve and a sweep made of a direction and a length, each from the first matching child
 * element. The base surface properties are then read onto the finished object through
 * ReadBaseProperties. The vector, quantity and curve sub-readers are created once in the
 * constructor.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlExtrudedSurfaceReader : XmlSurfaceBaseReader<ExtrudedSurface>
    {
        private readonly XmlVector3DReader _vector3DReader;
        private readonly XmlOcxCurveReader _ocxCurveReader;
        private readonly XmlQuantityReader _quantityReader;

        protected override ExtrudedSurface ReadData(XmlNode ocxExtrudedSurface)
        {
            OcxCurve baseCurve = null;
            // Only the first ocx:BaseCurve child is used. BaseCurve stays null when there is none.
            var baseCurveNode = FirstOrDefaultChildNode(ocxExtrudedSurface, "ocx:BaseCurve");
            if (baseCurveNode != null)
            {
                baseCurve = _ocxCurveReader.ReadToSingleCurve(baseCurveNode);
            }

            OcxCurve sweepCurve = null;
            // Same pattern for the sweep curve: the first ocx:SweepCurve child, or null.
            var sweepCurveNode = FirstOrDefaultChildNode(ocxExtrudedSurface, "ocx:SweepCurve");
            if (sweepCurveNode != null)
            {
                sweepCurve = _ocxCurveReader.ReadToSingleCurve(sweepCurveNode);
            }

            Sweep sweep = null;
            // Sweep stays null unless an ocx:Sweep child exists. Without that child, neither the
            // direction nor the length is read.
            var sweepNode = FirstOrDefaultChildNode(ocxExtrudedSurface, "ocx:Sweep");
            if (sweepNode != null)
            {
                sweep = new Sweep
                {
                    Vector3D = ReadXmlItem(sweepNode, "ocx:Vector3D",
                        _vector3DReader.ReadNormalizedAction),
                    LengthInM = DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2
                        // v1 had an error in the schema and used the name "Length"
                        ? ReadXmlItem(sweepNode, "ocx:Length", _quantityReader.ReadLengthInMetersAction)
                        : ReadXmlItem(sweepNode, "ocx:SweepLength", _quantityReader.ReadLengthInMetersAction)
                };
            }

            var extrudedSurface = new ExtrudedSurface
            {
                BaseCurve = baseCurve,
                Sweep = sweep,
                SweepCurve = sweepCurve
            };
            // Base properties are read only after the surface object is built, so they are applied
            // to this same instance.
            ReadBaseProperties(ocxExtrudedSurface, extrudedSurface);

            return extrudedSurface;
        }

        public XmlExtrudedSurfaceReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
            _vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
            _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
            _ocxCurveReader = ReaderFactory.Create<XmlOcxCurveReader>();
        }
    }
}
