/*
 * Serialises a Panel into an element named by the caller and adds its function type and tightness
 * attributes. Each optional part, such as geometry, limits, members, physical properties, contour,
 * stiffeners, seams and cuts, goes to its own writer obtained from the factory. Each sub-writer is
 * created against the node it must write into, so the nesting comes from which node is passed to
 * Create.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPanelWriter : OcxEntityWriterBase<Panel>
    {
        public XmlPanelWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Panel panel, string nodeName)
        {
            var panelNode = GetChildNode(nodeName);
            WriteXmlAttributes(panelNode, panel);
            // Both values are read with ?. so a missing function type or tightness reaches the
            // parsers as null instead of throwing here.
            WriteAttribute(panelNode, "functionType", FunctionTypeParser.ParseToFunctionTypeName(panel.FunctionType?.EnumValue));
            WriteAttribute(panelNode, "tightness", TightnessTypeParser.ParseToRefTypeName(panel.Tightness?.EnumValue));

            if (panel.UnboundedGeometry != null)
                WriterFactory.Create<XmlUnboundedGeometryWriter>(panelNode).Write(panel.UnboundedGeometry, "UnboundedGeometry");

            if (panel.LimitedBy != null)
                WriterFactory.Create<XmlLimitedByWriter>(panelNode).Write(panel.LimitedBy, "LimitedBy");

            // ComposedOf is requested before the member checks below, so the plate, bracket and
            // pillar writers can all share it as their parent node.
            var composedOfNode = GetChildNode("ComposedOf", panelNode);

            // Members are handled in the order plates, brackets, pillars. Each kind gets its own
            // writer, and WriteOcxCollection calls that writer's WriteAction once per item with
            // the element name given here.
            if (panel.Plates?.Count > 0 || (panel.Brackets?.Count > 0 || panel.Pillars?.Count  > 0))
            {
                if (panel.Plates?.Count > 0)
                {
                    var writer = WriterFactory.Create<XmlPlateWriter>(composedOfNode);
                    WriteOcxCollection(panel.Plates, "Plate", writer.WriteAction);
                }

                if (panel.Brackets?.Count > 0)
                {
                    var writer = WriterFactory.Create<XmlBracketWriter>(composedOfNode);
                    WriteOcxCollection(panel.Brackets, "Bracket", writer.WriteAction);
                }

                if (panel.Pillars?.Count > 0)
                {
                    var writer = WriterFactory.Create<XmlPillarWriter>(composedOfNode);
                    WriteOcxCollection(panel.Pillars, "Pillar", writer.WriteAction);
                }
            }

            if (panel.PhysicaProperties != null)
                WriterFactory.Create<XmlPhysicalPropertiesWriter>(panelNode).Write(panel.PhysicaProperties, "PhysicalProperties");

            if (panel.OuterContour != null)
                WriterFactory.Create<XmlOcxCurve3DWriter>(panelNode).Write(panel.OuterContour, "OuterContour");
            
            if (panel.StiffenedBy != null)
                WriterFactory.Create<XmlStiffenedByWriter>(panelNode).Write(panel.StiffenedBy, "StiffenedBy");

            // Seams are wrapped in a SplitBy element, which is created only when there is at least
            // one seam.
            if (panel.Seams != null && panel.Seams.Any())
            {
                var splitBy = GetChildNode("SplitBy", panelNode);
                var writer = WriterFactory.Create<XmlSeamWriter>(splitBy);
                WriteOcxCollection(panel.Seams, "Seam", writer.WriteAction);
            }

            if (panel.CutBy != null)
                WriterFactory.Create<XmlCutByWriter>(panelNode).Write(panel.CutBy, "CutBy");
        }
    }
}
