/*
 * Reads one face of a zone: a boundary contour through Contour3DReader and an unbounded surface
 * through UnboundedGeometryReader. ReadData runs ReadZoneFace through InvokeAndHandleExceptions
 * and then applies ReadAttributes to its result. FunctionalZoneReader uses this reader for each
 * face in a zone.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using OcxReader287.OcxSchemaReader.Shared;
using DexSchemaZoneFace = OCX_Schema.ocxLL.ZoneFace_T;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class ZoneFaceReader : DexEntityReaderBase<DexSchemaZoneFace, ZoneFace>
{
    private readonly Contour3DReader _contour3DReader;
    private readonly UnboundedGeometryReader _unboundedGeometryReader;

    protected override ZoneFace ReadData(DexSchemaZoneFace ocxSchemaZoneFace)
    {
        var zoneFace = InvokeAndHandleExceptions(ReadZoneFace, ocxSchemaZoneFace);
        ReadAttributes(ocxSchemaZoneFace, zoneFace);
        return zoneFace;
    }

    /// <summary>
    /// The two error-message overrides give the base class the schema and concept type names.
    /// </summary>
    protected override string ErrorMessageOcxSchemaObjectType()
    {
        return typeof(DexSchemaZoneFace).ToString();
    }

    protected override string ErrorMessageObjectType()
    {
        return nameof(ZoneFace);
    }

    private ZoneFace ReadZoneFace(DexSchemaZoneFace dexSchemaZoneFace)
    {
        var contour3DData = ReadFirstItem(dexSchemaZoneFace.FaceBoundaryCurve, _contour3DReader.ReadAction);
        // Unlike the boundary curve, the surface does not go through ReadFirstItem.
        // UnboundedGeometry.First is handed straight to the reader's delegate, so whatever First
        // returns when no element is present is what the reader receives.
        var unboundedGeometryData = _unboundedGeometryReader.ReadAction(dexSchemaZoneFace.UnboundedGeometry.First);

        return new ZoneFace
        {
            FaceBoundaryCurve = contour3DData,
            Surface = unboundedGeometryData
        };
    }
    public ZoneFaceReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _contour3DReader = ReaderFactory.Create<Contour3DReader>();
        _unboundedGeometryReader = ReaderFactory.Create<UnboundedGeometryReader>();
    }
}
