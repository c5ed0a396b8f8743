/*
 * Writes a 3D plane as an element with its origin in metres and its normal direction. A U
 * direction and limiting bounds are added only when present.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPlane3DWriter : OcxEntityWriterBase<Plane3D>
    {
        private XmlLimitedByWriter LimitedByWriter { get; }

        public XmlPlane3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, logger, parentNode)
        {
            // The base constructor runs first, so WriterFactory is already set when this writer is
            // created against the parent node passed to the constructor.
            LimitedByWriter = WriterFactory.Create<XmlLimitedByWriter>(parentNode);
        }

        protected override void WriteData(Plane3D plane3D, string nodeName)
        {
            var planeNode = GetChildNode(nodeName);
            WriteXmlAttributes(planeNode, plane3D);

            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(planeNode);
            quantityWriter.WritePoint3DInM("Origin", plane3D.Origin);
            quantityWriter.WriteVector3D("Normal", plane3D.Normal);

            // A LengthSquared at or below 1e-6, meaning a length of up to 0.001, counts as no U
            // direction. For example, (0.0005, 0, 0) gives 2.5e-7 and is omitted.
            if (plane3D.UDirection.LengthSquared > 1e-6)
                quantityWriter.WriteVector3D("UDirection", plane3D.UDirection);

            if (plane3D.LimitedBy != null)
                WriterFactory.Create<XmlLimitedByWriter>(planeNode).Write(plane3D.LimitedBy, "LimitedBy");
        }
    }
}
