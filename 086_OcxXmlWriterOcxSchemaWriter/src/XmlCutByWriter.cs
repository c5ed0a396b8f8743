/*
 * Writes a CutBy element only when it has hole contours or inner contours. Each non-empty list is
 * written as repeated Hole2DContour or InnerContour children, holes first. When both lists are
 * null or empty, nothing at all is written.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCutByWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<CutBy>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(CutBy cutBy, string nodeName)
        {
            // ?.Count > 0 is false for a null list, because comparing a null int? with 0 yields
            // false, so only a non-empty list passes this guard.
            if (cutBy.Hole2DContours?.Count > 0 || cutBy.InnerContours?.Count > 0)
            {
                // Conditionally write the element only when it has child content.
                // Per schema this element must exist only if at least one of its children has content.
                var cutByNode = GetChildNode(nodeName);

                if (cutBy.Hole2DContours != null && cutBy.Hole2DContours.Count > 0)
                {
                    var xmlHole2DContourWriter = WriterFactory.Create<XmlHole2DContourWriter>(cutByNode);

                    WriteOcxCollection(cutBy.Hole2DContours, "Hole2DContour", xmlHole2DContourWriter.WriteAction);
                }
                
                if (cutBy.InnerContours != null && cutBy.InnerContours.Count > 0)
                {
                    var xmlOcxCurve3DWriter = WriterFactory.Create<XmlOcxCurve3DWriter>(cutByNode);

                    WriteOcxCollection(cutBy.InnerContours, "InnerContour", xmlOcxCurve3DWriter.WriteAction);
                }
            }
        }
    }
}
