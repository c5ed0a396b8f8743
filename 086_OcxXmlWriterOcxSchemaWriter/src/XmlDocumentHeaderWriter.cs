/*
 * Writes a DocumentHeader as a single element whose seven fields all become attributes with
 * snake_case names such as time_stamp and originating_system. No child elements are written.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlDocumentHeaderWriter(IOcxWriterFactory factory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<DocumentHeader>(factory, logger, parentNode)
    {
        protected override void WriteData(DocumentHeader concept, string nodeName)
        {
            var DocuemntHeaderNode = GetChildNode(nodeName);
        
            // Attribute names differ from the property names, so renaming either side means
            // changing this mapping too.
            WriteAttribute(DocuemntHeaderNode, "time_stamp",      concept.TimeStamp);
            WriteAttribute(DocuemntHeaderNode, "name",            concept.Name);
            WriteAttribute(DocuemntHeaderNode, "author",          concept.Author);
            WriteAttribute(DocuemntHeaderNode, "originating_system", concept.OriginatingSystem);
            WriteAttribute(DocuemntHeaderNode, "organization",    concept.Organization);
            WriteAttribute(DocuemntHeaderNode, "application_version", concept.ApplicationVersion);
            WriteAttribute(DocuemntHeaderNode, "documentation",  concept.Documentation);
        }
    }
}
