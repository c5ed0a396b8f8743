/*
 * Reads a coordinate transformation from XML: the origin as a point in meters, and the primary and
 * secondary axes as normalized vectors. Callers use it through ReadAction.
 */
using System;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlTransformationReader : OcxSchemaReaderBase
    {
        private Transformation Read(XmlNode dexSchemaTransformation)
        {
            // Unlike most readers here, this one asks the factory for its point and vector readers
            // on every Read call instead of holding them in fields.
            var vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
            var point3DReader = ReaderFactory.Create<XmlPoint3DReader>();

            var transformation = new Transformation
            {
                Origin = ReadXmlItem(dexSchemaTransformation, "ocx:Origin", point3DReader.ReadInMetersAction),
                PrimaryAxis = ReadXmlItem(dexSchemaTransformation, "ocx:PrimaryAxis", vector3DReader.ReadNormalizedAction),
                SecondaryAxis = ReadXmlItem(dexSchemaTransformation, "ocx:SecondaryAxis", vector3DReader.ReadNormalizedAction)
            };

            return transformation;
        }

        public Func<XmlNode, Transformation> ReadAction => Read;

        public XmlTransformationReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
