/*
 * Serialises a Pillar into its own element with its XML attributes and an optional function type.
 * It then writes each optional part: physical properties, external geometry reference, material
 * reference, section reference, trace line, inclination, limits and cuts. Most parts go to a
 * writer from the factory, but the material reference is written inline.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Collections.Generic;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPillarWriter : OcxEntityWriterBase<Pillar>
    {
        public XmlPillarWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) 
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Pillar pillar, string nodeName)
        {
            var pillarNode = GetChildNode(nodeName);
            WriteXmlAttributes(pillarNode, pillar);
            
            if (pillar.FunctionType != null)
                WriteAttribute(pillarNode, "functionType", FunctionTypeParser.ParseToFunctionTypeName(pillar.FunctionType?.EnumValue));

            if (pillar.PhysicaProperties != null)
                WriterFactory.Create<XmlPhysicalPropertiesWriter>(pillarNode).Write(pillar.PhysicaProperties, "PhysicalProperties");

            if (pillar.ExternalGeometryRef != null)
                WriterFactory.Create<XmlExternalGeometryRefWriter>(pillarNode).Write(pillar.ExternalGeometryRef, "ExternalGeometryRef");

            if (pillar.MaterialRef != null)
            {
                // The material reference element gets the referenced item's XML attributes plus a
                // fixed refType of ocx:Material, without a dedicated writer.
                var materialRefNode = GetChildNode("MaterialRef", pillarNode);
                WriteXmlAttributes(materialRefNode, pillar.MaterialRef);
                WriteAttribute(materialRefNode, "refType", "ocx:Material");
            }

            if (pillar.SectionRef != null)
                WriterFactory.Create<XmlSectionRefWriter>(pillarNode).Write(pillar.SectionRef, "SectionRef");

            if (pillar.TraceLine != null)
            {
                // The single trace curve is wrapped in a TraceLine element and handed to the curve
                // writer as a one-item list, which writes it under a CompositeCurve3D element.
                var traceLineNode = GetChildNode("TraceLine", pillarNode);

                WriterFactory.Create<XmlOcxCurve3DWriter>(traceLineNode).Write(new List<OcxCurve>() { pillar.TraceLine }, "CompositeCurve3D");
            }

            if (pillar.Inclination != null)
                WriterFactory.Create<XmlInclinationWriter>(pillarNode).Write(pillar.Inclination, "Inclination");

            if (pillar.LimitedBy != null)
                WriterFactory.Create<XmlLimitedByWriter>(pillarNode).Write(pillar.LimitedBy, "LimitedBy");

            if (pillar.CutBy != null)
                WriterFactory.Create<XmlCutByWriter>(pillarNode).Write(pillar.CutBy, "CutBy");
        }
    }
}
