/*
 * Reads a cut-by node into a CutBy that holds hole contours, an optional slot contour and inner
 * contours. ReadData runs ReadItem through the base exception helper with null as the fallback
 * value. IsExcluded lets the filtering settings skip cutouts altogether.
 */
using System.Linq;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCutByReader : OcxEntityReaderBase<CutBy>
    {
        private readonly XmlHole2DContourReader _hole2DContourReader;
        private readonly XmlContour3DReader _contour3DReader;

        protected override CutBy ReadData(XmlNode dexCutBy)
        {
            return XmlInvokeAndHandleExceptions(ReadItem, dexCutBy, null);
        }

        public XmlCutByReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _hole2DContourReader = ReaderFactory.Create<XmlHole2DContourReader>();
            _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
        }

        protected override bool IsExcluded()
        {
            // Cutouts are excluded only when IncludeCutouts is explicitly false. A null Filtering
            // or a true setting keeps them.
            return Filtering?.IncludeCutouts == false;
        }

        protected override string ErrorMessageObjectType()
        {
            return "Hole2DContour";
        }

        private CutBy ReadItem(XmlNode dexCutBy)
        {
            var innerContours = ReadXmlCollection(dexCutBy, "ocx:InnerContour", _contour3DReader.ReadAction);
            // Inner contours take precedence, and outer contours are read into the same property
            // only when no inner contour is found. For example, a node with only an OuterContour
            // yields those curves as InnerContours.
            if (!innerContours.Any())
            {
                innerContours = ReadXmlCollection(dexCutBy, "ocx:OuterContour", _contour3DReader.ReadAction);
            }
            return new CutBy
            {
                Hole2DContours = ReadXmlCollection(dexCutBy, "ocx:Hole2DContour", _hole2DContourReader.ReadAction),
                SlotContour = DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2 ? ReadXmlItem(dexCutBy, "ocx:SlotContour", _hole2DContourReader.ReadAction) : null,
                InnerContours = innerContours,
            };
        }
    }
}
