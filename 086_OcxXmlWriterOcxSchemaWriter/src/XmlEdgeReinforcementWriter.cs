/*
 * Writes an EdgeReinforcement element with its attributes and an optional functionType name. It
 * then writes each optional part in a fixed sequence: physical properties, external geometry,
 * section and material references, inclination, edge curve and hole contour references, grid
 * references and trace line. Each part is skipped when null, and EdgeCurveRef and HoleContourRef
 * also when empty. Single references go to single-item writers, while lists go through
 * WriteOcxCollection with a writer created on this node.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlEdgeReinforcementWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<EdgeReinforcement>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(EdgeReinforcement edgeReinforcement, string nodeName)
        {
            var edgeReinforcementNode = GetChildNode(nodeName);

            WriteXmlAttributes(edgeReinforcementNode, edgeReinforcement);

            // FunctionTypeParser maps the enum value to its name before it becomes the
            // functionType attribute.
            if (edgeReinforcement.FunctionType != null)
                WriteAttribute(edgeReinforcementNode, "functionType", FunctionTypeParser.ParseToFunctionTypeName(edgeReinforcement.FunctionType?.EnumValue));

            if (edgeReinforcement.PhysicaProperties != null)
                WriterFactory.Create<XmlPhysicalPropertiesWriter>(edgeReinforcementNode).Write(edgeReinforcement.PhysicaProperties, "PhysicalProperties");

            if (edgeReinforcement.ExternalGeometryRef != null)
                WriterFactory.Create<XmlExternalGeometryRefWriter>(edgeReinforcementNode).Write(edgeReinforcement.ExternalGeometryRef, "ExternalGeometryRef");
            
            if (edgeReinforcement.SectionRef != null)
                WriterFactory.Create<XmlSectionRefWriter>(edgeReinforcementNode).Write(edgeReinforcement.SectionRef, "SectionRef");

            if (edgeReinforcement.MaterialRef != null)
            {
                // MaterialRef has no writer of its own here. A child node is made directly, its
                // attributes are copied, and then refType is set to ocx:Material.
                var materialRefNode = GetChildNode("MaterialRef", edgeReinforcementNode);
                WriteXmlAttributes(materialRefNode, edgeReinforcement.MaterialRef);
                WriteAttribute(materialRefNode, "refType", "ocx:Material"); // write mandatory attribute
            }
            if (edgeReinforcement.Inclination != null)
            {
                WriterFactory.Create<XmlInclinationWriter>(edgeReinforcementNode).Write(edgeReinforcement.Inclination, "Inclination");
            }

            // The null test must come before Any(), which would throw on a null list; an empty
            // list writes no EdgeCurveRef elements.
            if (edgeReinforcement.EdgeCurveRef != null && edgeReinforcement.EdgeCurveRef.Any())
            {
                var edgeCurveRefWriter = WriterFactory.Create<XmlEdgeCurveRefWriter>(edgeReinforcementNode);
                WriteOcxCollection(edgeReinforcement.EdgeCurveRef, "EdgeCurveRef", edgeCurveRefWriter.WriteAction);
            }

            if (edgeReinforcement.HoleContourRef != null && edgeReinforcement.HoleContourRef.Any())
            {
                var ocxItemPtrWriter = WriterFactory.Create<XmlOcxItemPtrWriter>(edgeReinforcementNode);
                WriteOcxCollection(edgeReinforcement.HoleContourRef, "HoleContourRef", ocxItemPtrWriter.WriteAction);
            }

            // Unlike the two lists above, GridRef is checked only for null, so an empty list is
            // still passed on.
            if (edgeReinforcement.GridRef != null)
            {
                var limitingObjectWriter = WriterFactory.Create<XmlLimitingObjectWriter>(edgeReinforcementNode);
                WriteOcxCollection(edgeReinforcement.GridRef, "GridRef", limitingObjectWriter.WriteAction);
            }

            if (edgeReinforcement.TraceLine != null)
            {
                var traceLineNode = GetChildNode("TraceLine", edgeReinforcementNode);
                // The single trace curve is wrapped in a one-item list because the curve writer
                // takes a list, and it is written as CompositeCurve3D inside TraceLine.
                WriterFactory.Create<XmlOcxCurve3DWriter>(traceLineNode).Write(new List<OcxCurve>() {edgeReinforcement.TraceLine}, "CompositeCurve3D");
            }

        }
    }
}
