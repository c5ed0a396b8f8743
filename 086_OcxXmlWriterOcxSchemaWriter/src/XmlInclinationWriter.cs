/*
 * Writes an inclination as repeated Inclination elements, one per position. Each holds
 * WebDirection, FlangeDirection and Position taken from three parallel lists at the same index.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlInclinationWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<Inclination>(writerFactory, logger, parentNode)
    {
        // The inclination has multiple positions
        protected override void WriteData(Inclination inclination, string nodeName)
        {
            // The Position count drives the loop, so both direction lists must hold at least as
            // many items, matched by index.
            for (int i = 0; i < inclination.Position.Count; i++)
            {
                // Each pass adds its own Inclination node directly under ParentNode, with no
                // wrapping element, and nodeName is not used for it.
                var inclinationNode      = GetChildNode("Inclination", ParentNode);
                var xmlQuantityWriter   = WriterFactory.Create<XmlQuantityWriter>(inclinationNode);

                var webDirection = inclination.WebDirection[i];
                xmlQuantityWriter.WriteVector3D("WebDirection", webDirection);

                var flangeDirection = inclination.FlangeDirection[i];
                xmlQuantityWriter.WriteVector3D("FlangeDirection", flangeDirection);

                var position = inclination.Position[i];
                xmlQuantityWriter.WritePoint3DInM("Position", position);
            }
        }
    }
}
