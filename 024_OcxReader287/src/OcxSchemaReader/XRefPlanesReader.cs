/*
 * Reads an X reference-plane set by reusing RefPlanesReader for the common part and then adding
 * the X-specific values.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.Tools;

namespace OcxReader287.OcxSchemaReader
{
    public class XRefPlanesReader : DexEntityReaderBase<XRefPlanesType, XRefPlanes>
    {
        private readonly QuantityReader _quantityReader;
        private readonly RefPlanesReader _refPlanesReader;
        
        protected override XRefPlanes ReadData(XRefPlanesType ocxRefPlanes)
        {
            // ToDerived shallow-copies the base result's properties into a new XRefPlanes. The
            // distance to AP and the reversed flag are then set on that copy, and a missing
            // reversed attribute gives false.
            var xRefPlanes = _refPlanesReader.Read(ocxRefPlanes).ToDerived<RefPlanes, XRefPlanes>();
            xRefPlanes.DistanceToApInM = this.ReadFirstItem(ocxRefPlanes.DistanceToAP, _quantityReader.ReadLengthInMetersAction);
            xRefPlanes.IsReversed = ocxRefPlanes.isReveresed.Exists() && ocxRefPlanes.isReveresed.Value;
            return xRefPlanes;
        }

        public XRefPlanesReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) :
            base(dexDocumentContainer, factory)
        {
            // Both helpers are created once per reader and reused on every ReadData call.
            _quantityReader = ReaderFactory.Create<QuantityReader>();
            _refPlanesReader = ReaderFactory.Create<RefPlanesReader>();
        }
    }
}
