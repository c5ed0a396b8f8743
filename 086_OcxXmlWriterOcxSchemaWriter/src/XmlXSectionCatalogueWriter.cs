/*
 * Writes the cross-section catalogue. One element carries the common attributes and a BarSection
 * child for each entry in BarSections, written through XmlBarSectionWriter.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using System.Xml;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlXSectionCatalogueWriter : OcxEntityWriterBase<XSectionCatalogue>
  {
    public XmlXSectionCatalogueWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(XSectionCatalogue sectionCatalogue, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, sectionCatalogue);

      // With a null or empty list, the catalogue element is still written, carrying only its
      // attributes. The catalogue object itself must not be null, because its members are read
      // directly.
      if(sectionCatalogue.BarSections is not null && sectionCatalogue.BarSections.Count > 0)
      {
        // Write child nodes explicitly (reading only one element at a time)
        var barSectionWriter = WriterFactory.Create<XmlBarSectionWriter>(parentNode);
        WriteOcxCollection(sectionCatalogue.BarSections, "BarSection", barSectionWriter.WriteAction);
      }
    }
  }
}
