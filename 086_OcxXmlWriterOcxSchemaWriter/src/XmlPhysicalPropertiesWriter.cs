/*
 * Writes a physical properties element that holds the dry weight in kilograms and the centre of
 * gravity in metres, both written through one quantity writer bound to that element.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPhysicalPropertiesWriter : OcxEntityWriterBase<PhysicalProperties>
    {
        public XmlPhysicalPropertiesWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) 
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(PhysicalProperties physicalProperties, string nodeName)
        {
            var physicalPropertiesNode = GetChildNode(nodeName);

            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(physicalPropertiesNode);

            // A zero or negative dry weight is left out entirely, while the centre of gravity
            // below is always written.
            if (physicalProperties.DryWeightInKg > 0)
                quantityWriter.WriteMassInKg("DryWeight", physicalProperties.DryWeightInKg);

            quantityWriter.WritePoint3DInM("CenterOfGravity", physicalProperties.CenterOfGravity);
        }
    }
}
