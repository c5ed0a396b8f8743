/*
 * Writes a CoordinateSystem element with its attributes and an explicit isGlobal flag. It then
 * writes up to three reference-plane tables from FrameTables and finally the Transformation under
 * the name LocalCartesian. Each part is skipped when absent, and a null FrameTables skips all
 * three tables at once through the null-conditional access.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCoordinateSystemWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<CoordinateSystem>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(CoordinateSystem coordinateSystem, string nodeName)
        {
            var xmlNode = GetChildNode(nodeName);

            WriteXmlAttributes(xmlNode, coordinateSystem);
            // bool.ToString gives "True" or "False", so lowering it yields the "true"/"false"
            // spelling of XML booleans.
            WriteAttribute(xmlNode, "isGlobal", coordinateSystem.IsGlobal.ToString().ToLowerInvariant());
            // One plane writer is shared by the three tables and is created even when FrameTables
            // is null.
            var xmlRefPlanesWriter = WriterFactory.Create<XmlRefPlanesWriter>(xmlNode);

            if (coordinateSystem.FrameTables?.XRefPlanes != null)
            {
                WriteOcxCollection(coordinateSystem.FrameTables.XRefPlanes, "XRefPlanes", xmlRefPlanesWriter.WriteAction);
            }

            if(coordinateSystem.FrameTables?.YRefPlanes != null)
            {
                WriteOcxCollection(coordinateSystem.FrameTables.YRefPlanes, "YRefPlanes", xmlRefPlanesWriter.WriteAction);
            }

            if(coordinateSystem.FrameTables?.ZRefPlanes != null)
            {
                WriteOcxCollection(coordinateSystem.FrameTables.ZRefPlanes, "ZRefPlanes", xmlRefPlanesWriter.WriteAction);
            }

            if (coordinateSystem.Transformation != null)
            {
                WriterFactory.Create<XmlTransformationWriter>(xmlNode).Write(coordinateSystem.Transformation, "LocalCartesian");
            }

        }
    }
}
