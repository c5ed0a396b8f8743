/*
 * Builds one Plate concept-model object from an ocx:Plate XML node by handing each child element
 * to a specialised reader that the reader factory supplies in the constructor. Two switches decide
 * which children are read. ReadGeo gates all geometry (limits, contours, unbounded surface and
 * cuts). The document's schema version decides the cut element name, whether net area is read and
 * whether a point on surface is read. After the object initialiser runs, attributes are copied
 * onto the plate and it gets a unique name.
 */
using System;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlPlateReader : OcxEntityReaderBase<Plate>
{
    /// <summary>
    /// Each sub-reader is created once in the constructor and reused for every plate this instance
    /// reads; _quantityReader serves both the offset and the net area.
    /// </summary>
    private readonly XmlLimitedByReader _limitedByReader;
    private readonly XmlContour3DReader _contour3DReader;
    private readonly XmlPhysicalPropertiesReader _physicalPropertiesReader;
    private readonly XmlMassPropertiesReader _massPropertiesReader;
    private readonly XmlUnboundedGeometryReader _unboundedGeometryReader;
    private readonly XmlPlateMaterialReader _plateMaterialReader;
    private readonly XmlQuantityReader _quantityReader;
    private readonly XmlCutByReader _cutByReader;
    private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;
    private readonly XmlPoint3DReader _point3DReader;
    
    /// <summary>
    /// Delegate form of ReadPlate, so a caller such as the plates reader can map nodes to plates
    /// without going through ReadData.
    /// </summary>
    public Func<XmlNode, Plate> ReadPlateAction => ReadPlate;
    protected override Plate ReadData(XmlNode plateNode)
    {
        return ReadPlate(plateNode);
    }
    
    private Plate ReadPlate(XmlNode ocxSchemaPlate)
    {
        // The raw functionType text is passed into FunctionType below next to its parsed value, so
        // the original text stays available on the plate.
        var functionTypeText = ReadStringAttribute(ocxSchemaPlate, "ocx:functionType");
        // Version 2 files name the cut element ocx:CutBy; every other version uses ocx:PlateCutBy.
        var CutByName = DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2 ? "ocx:CutBy" : "ocx:PlateCutBy";

        // Geometry members stay null when ReadGeo is false, and LimitedBy is also skipped for the
        // light viewer. The offset is stored in millimetres, so a length the quantity reader
        // returns as 0.012 metres becomes 12. NetArea is read only outside version 2.
        // PointOnSurface is read only below V32 and is otherwise Point3D.Undefined. A missing
        // plate material falls back to DefaultPlateMaterial.
        var ocxPlate = new Plate
        {
            LimitedBy = ReadGeo && !ForViewerLight() ? this.ReadXmlItem(ocxSchemaPlate, "ocx:LimitedBy", _limitedByReader.ReadAction) : null,
            OuterContour = ReadGeo ? this.ReadXmlItem(ocxSchemaPlate, "ocx:OuterContour", _contour3DReader.ReadAction) : null,
            InnerContour = ReadGeo ? this.ReadXmlItem(ocxSchemaPlate, "ocx:InnerContour", _contour3DReader.ReadAction) : null,
            PhysicaProperties = this.ReadXmlItem(ocxSchemaPlate, "ocx:PhysicalProperties",
                _physicalPropertiesReader.ReadAction),
            MassProperties = this.ReadXmlItem(ocxSchemaPlate, "ocx:MassProperties", _massPropertiesReader.ReadAction),
            UnboundedGeometry = ReadGeo ? this.ReadXmlItem(ocxSchemaPlate, "ocx:UnboundedGeometry", _unboundedGeometryReader.ReadAction) : null,
            PlateMaterial = this.ReadXmlItem(ocxSchemaPlate, "ocx:PlateMaterial", _plateMaterialReader.ReadAction, XmlPlateMaterialReader.DefaultPlateMaterial),
            OffsetInMilimeters = this.ReadXmlItem(ocxSchemaPlate, "ocx:Offset", _quantityReader.ReadLengthInMillimetersAction),
            FunctionType = new FunctionType(FunctionTypeParser.Parse(functionTypeText), functionTypeText),
            CutBy = ReadGeo ? this.ReadXmlItem(ocxSchemaPlate, CutByName, _cutByReader.ReadAction) : null,
            ExternalGeometryRef = this.ReadXmlItem(ocxSchemaPlate, "ocx:ExternalGeometryRef", _externalGeometryRefReader.ReadAction),
            NetAreaInM2 = DexDocumentContainer.OcxSchemaVersion != OcxSchemaVersion.V2 ? this.ReadXmlItem(ocxSchemaPlate, "ocx:NetArea", _quantityReader.ReadAreaInMetersAction) : null,
            PointOnSurface = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32) ? Point3D.Undefined : this.ReadXmlItem(ocxSchemaPlate, "ocx:PointOnSurface", _point3DReader.ReadInMetersAction, Point3D.Undefined)
        };
        
        // Attributes are copied after the initialiser and before naming, so SetUniqueName works on
        // a plate that already carries them.
        ReadXmlAttributes( ocxSchemaPlate, ocxPlate);
        UniqueNameProvider.SetUniqueName(ocxPlate, "Plate_");
        return ocxPlate;
    }
    
    /// <summary>
    /// Plates are excluded only when a filter exists and sets IncludePlates to false; a null
    /// Filtering leaves plates included.
    /// </summary>
    protected override bool IsExcluded() => Filtering?.IncludePlates == false;

    public XmlPlateReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
    {
        _limitedByReader       = ReaderFactory.Create<XmlLimitedByReader>();
        _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
        _physicalPropertiesReader    = ReaderFactory.Create<XmlPhysicalPropertiesReader>();
        _massPropertiesReader = ReaderFactory.Create<XmlMassPropertiesReader>();
        _unboundedGeometryReader = ReaderFactory.Create<XmlUnboundedGeometryReader>();
        _plateMaterialReader = ReaderFactory.Create<XmlPlateMaterialReader>();
        _quantityReader      = ReaderFactory.Create<XmlQuantityReader>();
        _cutByReader = ReaderFactory.Create<XmlCutByReader>();
        _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
        _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
    }
}
