/*
 * Turns a grid reference element into a LimitingObject of type GridRef that wraps a RefPlane. The
 * plane comes from XmlRefPlaneReader.ReadGridRef. Its offset is always read, while contour bounds
 * and offset direction are read only for newer schema versions. Any failure to find or read the
 * plane produces null instead of an exception.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlGridRefReader : OcxSchemaReaderBase
    {
        private XmlQuantityReader QuantityReader { get; }
        private XmlContourBoundsReader ContourBoundsReader { get; }
        private XmlVector3DReader Vector3DReader { get; }

        public LimitingObject Read(XmlNode limit)
        {
            return ReadRefPlaneFromLimitId(limit);
        }

        public Func<XmlNode, LimitingObject> ReadAction => Read;

        /// <summary>
        /// Returns null in two cases: ReadGridRef returns null, or it throws any exception. Callers
        /// must handle a null limiting object.
        /// </summary>
        private LimitingObject ReadRefPlaneFromLimitId(XmlNode limit)
        {
            var xmlRefPlaneReader = ReaderFactory.Create<XmlRefPlaneReader>();
            RefPlane refPlane = null;
            try
            {
                refPlane = xmlRefPlaneReader.ReadGridRef(limit);
                if (refPlane == null)
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }

            var limitingObject = new LimitingObject {ItemType = EnumLimitingObjectType.GridRef};
            ReadOffset(limit, refPlane);
            // The limiting object holds a reference to refPlane, so the version-dependent
            // assignments below still reach it after this line.
            limitingObject.RefPlane = refPlane;

            // ContourBounds is read for schema V2 and later. For example, a document at V2 but
            // below V32 gets ContourBounds but no OffsetDirection.
            if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V2))
            {
                refPlane.ContourBounds = ReadXmlItem(limit,
                    "ocx:ContourBounds", ContourBoundsReader.ReadAction);
            }

            if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32))
            {
                // The offset direction is normalised, so only its direction is kept.
                refPlane.OffsetDirection =
                    ReadXmlItem(limit, "ocx:OffsetDirection", Vector3DReader.ReadNormalizedAction);
            }

            return limitingObject;
        }

        private void ReadOffset(XmlNode limit, RefPlane refPlane)
        {
            // Overwrites Offset on the plane returned by ReadGridRef with the ocx:Offset child of
            // the GridRef element, converted to meters.
            refPlane.Offset = ReadXmlItem(limit, "ocx:Offset", QuantityReader.ReadLengthInMetersAction);
        }

        public XmlGridRefReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
            ContourBoundsReader = ReaderFactory.Create<XmlContourBoundsReader>();
            Vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
        }
    }
}
