/*
 * Writes a Line2D as an XML element that carries its attributes plus StartPoint and EndPoint
 * quantities in metres, taken from the first and last entries of Points2D.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Writer for OcxConceptModel.Line2D.
    /// </summary>
    public class XmlLine2DWriter : OcxEntityWriterBase<Line2D>
    {
        public XmlLine2DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<Line2D>

        protected override void WriteData(Line2D line2D, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, line2D);
            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(childNode);

            // At least two points are needed, and any points between the first and last are not
            // written. With fewer points, or a null list, only the element and its attributes are
            // written, and an error reports the count, using 0 for null.
            if (line2D.Points2D != null && line2D.Points2D.Count >= 2)
            {
                quantityWriter.WritePoint3DInM("StartPoint", line2D.Points2D.First());
                quantityWriter.WritePoint3DInM("EndPoint", line2D.Points2D.Last());
            }
            else
            {
                Logger.LogError($"Line2D does not contain enough points to write a valid line: {line2D.Points2D?.Count ?? 0} points found.");
            }
        }

        #endregion
    }
}
