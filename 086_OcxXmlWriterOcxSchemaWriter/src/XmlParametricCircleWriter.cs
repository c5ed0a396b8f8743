/*
 * Writes a parametric circle hole as an element carrying its XML attributes and a single Diameter
 * quantity. The quantity writer tags that value with the metre unit, so the diameter is expected
 * in metres.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlParametricCircleWriter : OcxEntityWriterBase<ParametricCircle>
    {
        public XmlParametricCircleWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) 
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(ParametricCircle parametricCircle, string nodeName)
        {
            var node = GetChildNode(nodeName);
            WriteXmlAttributes(node, parametricCircle);
            WriterFactory.Create<XmlQuantityWriter>(node).WriteLengthInM("Diameter", parametricCircle.Diameter);
        }
    }
}
