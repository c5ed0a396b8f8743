/*
 * Writes a plate material element with its XML attributes and, when positive, a Thickness quantity
 * in millimetres taken straight from ThicknessInMilimeter without conversion.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPlateMaterialWriter : OcxEntityWriterBase<PlateMaterial>
    {
        public XmlPlateMaterialWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(PlateMaterial plateMaterial, string nodeName)
        {
            var materialNode = GetChildNode(nodeName);
            WriteXmlAttributes(materialNode, plateMaterial);

            // A thickness of zero or less produces no Thickness child.
            if (plateMaterial.ThicknessInMilimeter > 0)
                WriterFactory.Create<XmlQuantityWriter>(materialNode).WriteLengthInMm("Thickness", plateMaterial.ThicknessInMilimeter);
        }
    }
}
