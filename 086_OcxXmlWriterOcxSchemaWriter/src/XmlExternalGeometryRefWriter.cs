/*
 * Writes an ExternalGeometryRef as one element. The externalRef attribute is always set, and
 * geometryFormat is added only for a usable format.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlExternalGeometryRefWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<ExternalGeometryRef>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(ExternalGeometryRef externalGeometryRef, string nodeName)
        {
            var externalGeometryRefNode = GetChildNode(nodeName);

            WriteAttribute(externalGeometryRefNode, "externalRef", externalGeometryRef.ExternalRef);
            // Both null and the literal "Invalid" leave geometryFormat out, so an unset format
            // never reaches the output.
            if (externalGeometryRef.GeometryFormat != null && externalGeometryRef.GeometryFormat != "Invalid")
                WriteAttribute(externalGeometryRefNode, "geometryFormat", externalGeometryRef.GeometryFormat);
        }
    }
}
