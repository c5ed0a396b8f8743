/*
 * Writes a ClassCatalogue element with its attributes, then up to three sub-catalogues:
 * MaterialCatalogue, XSectionCatalogue and HoleShapeCatalogue. Each is handed to its own writer
 * created on the catalogue node, under the element name passed here. A null sub-catalogue is
 * skipped, so no empty element is produced for it, even for the required MaterialCatalogue.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlClassCatalogueWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<ClassCatalogue>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(ClassCatalogue classCatalogue, string nodeName)
        {
            var classCatalogueNode = GetChildNode(nodeName);

            WriteXmlAttributes(classCatalogueNode, classCatalogue);

            // Required and unbounded, but written as optional for runtime-safety
            if(classCatalogue.MaterialCatalogue != null)
                WriterFactory.Create<XmlMaterialCatalogueWriter>(classCatalogueNode).Write(classCatalogue.MaterialCatalogue, "MaterialCatalogue");

            // Optional but unbounded
            if (classCatalogue.XSectionCatalogue != null)
                WriterFactory.Create<XmlXSectionCatalogueWriter>(classCatalogueNode).Write(classCatalogue.XSectionCatalogue, "XSectionCatalogue");

            // Optional but unbounded
            if (classCatalogue.HoleShapeCatalogue != null)
                WriterFactory.Create<XmlHoleShapeCatalogueWriter>(classCatalogueNode).Write(classCatalogue.HoleShapeCatalogue, "HoleShapeCatalogue");
        }
    }
}
