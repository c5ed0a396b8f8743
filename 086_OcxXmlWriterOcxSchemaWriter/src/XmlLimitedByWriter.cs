/*
 * Writes the limits of a LimitedBy as XML. XmlLimitedByWriter opens one child node, removes
 * duplicate limits with LimitingObjectEqualityComparer, and passes each remaining LimitingObject
 * to an XmlLimitingObjectWriter bound to that node. That writer emits at most one element per
 * limit, chosen by ItemType: a FreeEdgeCurve3D curve, an OcxItemPtr, or a GridRef looked up from
 * the frame tables. For pointer and grid limits it also attaches contour bounds, taken from the
 * limit itself or derived from a bounding box that is flat in two axes.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Writer for Limited By data. One LimitedBy object can encapsulate multiple limits.
    /// </summary>
    public class XmlLimitedByWriter : OcxEntityWriterBase<LimitedBy>
    {
        public XmlLimitedByWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        #region Overrides of OcxEntityWriterBase<LimitedBy>

        /// <summary>
        /// The child node and the limiting-object writer are obtained before the emptiness check. A
        /// LimitedBy with a null or empty LimitingObjects list still goes through GetChildNode but
        /// writes no limits.
        /// </summary>
        protected override void WriteData(LimitedBy limitedBy, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            var limitingObjectWriter = WriterFactory.Create<XmlLimitingObjectWriter>(childNode);
            if (limitedBy.LimitingObjects != null && limitedBy.LimitingObjects.Any())
            {
                // Distinct keeps the first item of each group the comparer treats as equal, in
                // list order, and comparing the counts shows whether any duplicate exists.
                // Example: [A, B, A'] where A' equals A gives [A, B], a count of 2 against 3.
                var distinctLimits = limitedBy.LimitingObjects.Distinct(new LimitingObjectEqualityComparer()).ToList();
                if (distinctLimits.Count == limitedBy.LimitingObjects.Count)
                    WriteOcxCollection(limitedBy.LimitingObjects, "", limitingObjectWriter.WriteAction);
                else
                {
                    // Filters the original list instead of writing distinctLimits directly, so the
                    // original order is kept. An entry passes only if it is the same instance
                    // Distinct kept, so in the example A and B are written and A' is dropped.
                    var createdLimitedBy = limitedBy.LimitingObjects.Where(l => distinctLimits.Any(dl => ReferenceEquals(dl, l))).ToList();
                    // The empty node name works because XmlLimitingObjectWriter.WriteData ignores
                    // nodeName and names its own elements.
                    WriteOcxCollection(createdLimitedBy, "", limitingObjectWriter.WriteAction);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Writer for Limit Objects.
    /// </summary>
    public class XmlLimitingObjectWriter : OcxEntityWriterBase<LimitingObject>
    {
        /// <summary>
        /// These helper writers are built once per instance on the same parent node and reused for
        /// every limit this writer handles.
        /// </summary>
        private XmlOcxCurve3DWriter OcxCurve3DWriter { get; }
        private XmlOcxItemPtrWriter OcxItemPtrWriter { get; }

        public XmlLimitingObjectWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
            OcxCurve3DWriter = WriterFactory.Create<XmlOcxCurve3DWriter>(parentNode);
            OcxItemPtrWriter = WriterFactory.Create<XmlOcxItemPtrWriter>(parentNode);
        }

        #region Overrides of OcxEntityWriterBase<LimitingObject>

        /// <summary>
        /// No wrapper element is written; the chosen element goes directly under ParentNode. Each
        /// branch needs both the matching ItemType and a non-null payload, so a limit whose payload
        /// is missing writes nothing.
        /// </summary>
        protected override void WriteData(LimitingObject limitingObject, string nodeName)
        {
            var contourBounds = GetContourBounds(limitingObject);

            // The single curve is wrapped in a one-item list because XmlOcxCurve3DWriter takes a
            // List<OcxCurve>. With exactly one item, that writer also copies the curve's XML
            // attributes.
            if (limitingObject.ItemType == EnumLimitingObjectType.FreeEdgeCurve3D && limitingObject.FreeEdgeCurve3D != null)
                OcxCurve3DWriter.Write(new List<OcxCurve> { limitingObject.FreeEdgeCurve3D }, "FreeEdgeCurve3D");

            if (limitingObject.ItemType == EnumLimitingObjectType.OcxItemPtr && limitingObject.OcxItemPtr != null)
            {
                // Assigns the bounds onto the model's own OcxItemPtr, so the input object is
                // changed. Existing ContourBounds are left as they are when none were found.
                if (contourBounds != null)
                    limitingObject.OcxItemPtr.ContourBounds = contourBounds;
                OcxItemPtrWriter.Write(limitingObject.OcxItemPtr, "OcxItemPtr");
            }

            if (limitingObject.ItemType == EnumLimitingObjectType.GridRef && limitingObject.RefPlane != null)
            {
                // Looks up the reference plane in the model's frame tables; the null-conditional
                // passes null when OcxConceptModel is null. If TryToGetGridRef fails, the limit
                // produces no element and nothing is logged.
                var gridRefProvider = new GridRefProvider(OcxConceptModel?.FrameTables);
                if (gridRefProvider.TryToGetGridRef(limitingObject.RefPlane, out var gridRef))
                {
                    if (contourBounds != null)
                        gridRef.ContourBounds = contourBounds;
                    // A new XmlGridRefWriter is created for each grid limit, unlike the curve and
                    // pointer writers built in the constructor.
                    var createGridRefWriter = WriterFactory.Create<XmlGridRefWriter>(ParentNode);
                    createGridRefWriter.Write(gridRef, "GridRef");
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the limit's own contour bounds when it has them. Otherwise it derives bounds
        /// only when the box collapses in exactly two axes, that is, a straight segment along one
        /// axis, and differences under 0.0001 count as zero. Example: Min (0,5,2) and Max (10,5,2)
        /// give differences 10, 0 and 0, so cnt is 2 and the bounds run from Min to Max. A
        /// point-like box (cnt 3) or a flat plate (cnt 1) yields null.
        /// </summary>
        private static ContourBounds? GetContourBounds(LimitingObject limitingObject)
        {
            var boundingBox = limitingObject.GetBoundingBox();
            var contourBounds = limitingObject.GetContourBounds();
            if (boundingBox is not null && contourBounds is null)
            {
                var contourStart = boundingBox.Min;
                var contourEnd = boundingBox.Max;
                var cnt = 0;
                if (Math.Abs(contourEnd.X - contourStart.X) < 0.0001)
                    cnt++;
                if (Math.Abs(contourEnd.Y - contourStart.Y) < 0.0001)
                    cnt++;
                if (Math.Abs(contourEnd.Z - contourStart.Z) < 0.0001)
                    cnt++;

                if (cnt == 2)
                    return new ContourBounds { ContourStart = contourStart, ContourEnd = contourEnd };
            }

            return contourBounds;
        }

    }
}
