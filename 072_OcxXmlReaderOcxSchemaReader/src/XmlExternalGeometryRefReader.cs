/*
 * Reads an external geometry reference element into an ExternalGeometryRef holding the external
 * reference text and the geometry format.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlExternalGeometryRefReader : OcxEntityReaderBase<ExternalGeometryRef>
    {
        protected override ExternalGeometryRef ReadData(XmlNode ocxExternalGeometryRef)
        {
            // A missing externalRef becomes an empty string. A missing geometryFormat becomes the
            // literal "Invalid".
            var externalGeometryRef = new ExternalGeometryRef
            {
                ExternalRef = ReadStringAttribute(ocxExternalGeometryRef, "ocx:externalRef", ""),
                GeometryFormat = ReadStringAttribute(ocxExternalGeometryRef, "ocx:geometryFormat", "Invalid"),
            };

            return externalGeometryRef;
        }

        public XmlExternalGeometryRefReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
