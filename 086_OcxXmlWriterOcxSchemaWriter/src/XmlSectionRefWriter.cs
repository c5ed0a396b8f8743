/*
 * Writes a stiffener's reference to its bar section. The element carries the refType, OffsetU and
 * OffsetV lengths in millimetres, and the common attributes.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSectionRefWriter : OcxEntityWriterBase<SectionRef>
  {
    public XmlSectionRefWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(SectionRef sectionRef, string nodeName)
    {
      // The refType written next is the fixed value ocx:BarSection, whatever the SectionRef holds,
      // so it is the same for every section reference.
      var parentNode = GetChildNode(nodeName);

      // Write mandatory information
      WriteAttribute(parentNode, "refType", "ocx:BarSection");

      var length = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      length.WriteLengthInMm("OffsetU", sectionRef.OffsetUInMm);
      length.WriteLengthInMm("OffsetV", sectionRef.OffsetVInMm);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, sectionRef);
    }
  }
}
