/*
 * Reads a cone surface node. The origin and tip points and the tip and base radii come from child
 * elements and are converted to meters by helper readers created in the constructor. The surface
 * base class then adds the shared properties.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCone3DReader : XmlSurfaceBaseReader<Cone3D>
    {
        /// <summary>
        /// Both helpers are obtained from the reader factory in the constructor and are used by
        /// every ReadData call.
        /// </summary>
        private readonly XmlPoint3DReader _point3DReader;
        private readonly XmlQuantityReader _quantityReader;

        protected override Cone3D ReadData(XmlNode ocxCone3D)
        {
            var cone3D = new Cone3D
            {
                Origin = ReadXmlItem(ocxCone3D, "ocx:Origin", _point3DReader.ReadInMetersAction),
                Tip = ReadXmlItem(ocxCone3D, "ocx:Tip", _point3DReader.ReadInMetersAction),
                TipRadius = ReadXmlItem(ocxCone3D, "ocx:TipRadius", _quantityReader.ReadLengthInMetersAction),
                BaseRadius = ReadXmlItem(ocxCone3D, "ocx:BaseRadius", _quantityReader.ReadLengthInMetersAction)
            };

            // The shared surface fields are filled in by XmlSurfaceBaseReader on the same cone
            // object that is returned.
            ReadBaseProperties(ocxCone3D, cone3D);

            return cone3D;
        }

        public XmlCone3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
            _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
