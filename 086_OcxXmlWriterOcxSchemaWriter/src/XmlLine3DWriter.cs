/*
 * Writes a Line3D as an XML element that carries its attributes plus StartPoint and EndPoint
 * quantities in metres, taken from the first and last entries of Points3D.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Writer for OcxConceptModel.Line3D.
    /// </summary>
    public class XmlLine3DWriter : OcxEntityWriterBase<Line3D>
    {
        public XmlLine3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<Line3D>

        protected override void WriteData(Line3D line3D, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, line3D);
            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(childNode);

            // At least two points are needed, and any points between the first and last are not
            // written. With fewer points, or a null list, only the element and its attributes are
            // written, and an error reports the count, using 0 for null.
            if (line3D.Points3D != null && line3D.Points3D.Count >= 2)
            {
                quantityWriter.WritePoint3DInM("StartPoint", line3D.Points3D.First());
                quantityWriter.WritePoint3DInM("EndPoint", line3D.Points3D.Last());
            }
            else
            {
                Logger.LogError($"Line3D does not contain enough points to write a valid line: {line3D.Points3D?.Count ?? 0} points found.");
            }
        }

        #endregion
    }
}
