/*
 * Serialises a Plate into its own element with its XML attributes and an optional function type.
 * Each optional part is handed to a writer from the factory: physical properties, external
 * geometry, net area, outer contour, material, limits, offset, unbounded geometry and cuts. Each
 * part is written only when present, as decided by null, HasValue or non-zero checks.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPlateWriter : OcxEntityWriterBase<Plate>
    {
        public XmlPlateWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Plate plate, string nodeName)
        {
            var plateNode = GetChildNode(nodeName);
            WriteXmlAttributes(plateNode, plate);

            if (plate.FunctionType != null)
                WriteAttribute(plateNode, "functionType", FunctionTypeParser.ParseToFunctionTypeName(plate.FunctionType?.EnumValue));

            if (plate.PhysicaProperties != null)
                WriterFactory.Create<XmlPhysicalPropertiesWriter>(plateNode).Write(plate.PhysicaProperties, "PhysicalProperties");

            if (plate.ExternalGeometryRef != null)
                WriterFactory.Create<XmlExternalGeometryRefWriter>(plateNode).Write(plate.ExternalGeometryRef, "ExternalGeometryRef");

            // NetAreaInM2 is nullable, so an area of zero is still written and only a missing
            // value is skipped.
            if (plate.NetAreaInM2.HasValue)
                WriterFactory.Create<XmlQuantityWriter>(plateNode).WriteAreaInM2("NetArea", plate.NetAreaInM2.Value);
            
            if (plate.OuterContour != null)
                WriterFactory.Create<XmlOcxCurve3DWriter>(plateNode).Write(plate.OuterContour, "OuterContour");

            if (plate.PlateMaterial != null)
                WriterFactory.Create<XmlPlateMaterialWriter>(plateNode).Write(plate.PlateMaterial, "PlateMaterial");
            
            if (plate.LimitedBy != null)
                WriterFactory.Create<XmlLimitedByWriter>(plateNode).Write(plate.LimitedBy, "LimitedBy");
            
            // The offset is skipped only when it is exactly zero, so a negative offset such as
            // -12.5 mm is still written.
            if (plate.OffsetInMilimeters != 0)
                WriterFactory.Create<XmlQuantityWriter>(plateNode).WriteLengthInMm("Offset", plate.OffsetInMilimeters);
            
            if (plate.UnboundedGeometry != null)
                WriterFactory.Create<XmlUnboundedGeometryWriter>(plateNode).Write(plate.UnboundedGeometry, "UnboundedGeometry");

            // Cuts on a plate go into an element named PlateCutBy, unlike the CutBy name used for
            // panels and pillars.
            if (plate.CutBy != null)
                WriterFactory.Create<XmlCutByWriter>(plateNode).Write(plate.CutBy, "PlateCutBy");
        }
    }
}
