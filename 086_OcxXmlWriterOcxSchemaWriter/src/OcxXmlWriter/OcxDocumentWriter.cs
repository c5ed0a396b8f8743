using System.Linq;
using System.Text;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Writes the vessel of a document container as an OCX document: header, class catalogue,
    /// vessel and the UnitsML block.
    /// </summary>
    public class OcxDocumentWriter
    {
        public OcxDocumentWriter(IOcxWriterFactory writerFactory, OcxDocumentContainer ocxDocument, IOcxLogger logger)
        {
            WriterFactory = writerFactory;
            OcxDocument = ocxDocument;
            Logger = logger;
        }

        private IOcxWriterFactory WriterFactory { get; }
        private OcxDocumentContainer OcxDocument { get; }
        private IOcxLogger Logger { get; }

        /// <summary>
        /// The root element ocx:ocxXML declares the ocx prefix for <paramref name="namespaceUri" />
        /// and carries <paramref name="schemaVersion" />.
        /// </summary>
        public void WriteToFile(string filePath, string schemaVersion, string namespaceUri)
        {
            var document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "UTF-8", null));
            // Creating the root with a prefix and namespace makes the saved document declare
            // xmlns:ocx on ocx:ocxXML.
            var root = document.CreateElement("ocx", "ocxXML", namespaceUri);
            document.AppendChild(root);
            root.SetAttribute("schemaVersion", schemaVersion);

            var vessel = OcxDocument.Vessel;
            // The header element is omitted entirely when the vessel has none.
            if (vessel.Header != null)
                WriterFactory.Create<XmlDocumentHeaderWriter>(root).Write(vessel.Header, "Header");

            // For null BarSections, "?.Count > 0" evaluates to false, so both a null list and an
            // empty list leave XSectionCatalogue null.
            var classCatalogue = new ClassCatalogue
            {
                MaterialCatalogue = vessel.MaterialCatalogue,
                XSectionCatalogue = vessel.BarSections?.Count > 0
                    ? new XSectionCatalogue { BarSections = vessel.BarSections.ToList() }
                    : null,
                HoleShapeCatalogue = OcxDocument.HoleShapeCatalogue
            };
            // The output element order follows the call order: header, class catalogue, vessel,
            // then units.
            WriterFactory.Create<XmlClassCatalogueWriter>(root).Write(classCatalogue, "ClassCatalogue");

            WriterFactory.Create<XmlVesselWriter>(root).Write(vessel, "Vessel");

            root.AppendChild(UnitsWriter.Create(document));

            // UTF8Encoding(false) writes no byte-order mark, and the text matches the UTF-8
            // declaration added above.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using var writer = XmlWriter.Create(filePath, settings);
            document.Save(writer);
            Logger?.LogInfo($"OCX document written to {filePath}.", false, true);
        }
    }
}
