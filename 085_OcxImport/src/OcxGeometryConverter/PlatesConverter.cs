/*
 * Imports the plates of one concept panel into a model panel, picking a conversion path by whether
 * the panel defines seams and how many plates it has. With seams and plates, a general plate group
 * is created, SeamsConverter turns the seams into named curve paths, and each plate is converted
 * against that seam map. With no seams and exactly one plate, the plate is converted on its own.
 * Plates from either path then get their openings: inner contours or cut-by holes and slots are
 * added to the model plate whose external reference matches. Plate conversion itself goes through
 * one PlateConverter built in the constructor from the panel and the two limit maps.
 */
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using Panel = OcxConceptModel.OcxConceptModel.Panel;
using Plate = OcxConceptModel.OcxConceptModel.Plate;
using Plane3D = OcxConceptModel.OcxConceptModel.Plane3D;

namespace OcxImport.OcxGeometryConverter;

public class PlatesConverter : DexConverterBase
{
    private Panel ConceptPanel { get; }

    private GALDALOR.Commons.StructuralModel.Model.Panel ModelPanel { get; }

    private OcxCurvesConverter CurvesConverter { get; }

    /// <summary>
    /// One instance serves both the single-plate and the general-plate path, so both use the same
    /// limit maps passed to the constructor.
    /// </summary>
    private PlateConverter PlateConverter { get; }

    public PlatesConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, Panel panel, GALDALOR.Commons.StructuralModel.Model.Panel modelPanel,
        System.Collections.Generic.IDictionary<string, LimitData> limitsMap,
        System.Collections.Generic.IDictionary<string, LimitData> limitsMapWithGuids,
        Matrix3D transformation)
        : base(model, geometryService, vessel, dexConverterFactory, transformation)
    {
        ConceptPanel = panel;
        ModelPanel = modelPanel;
        // Both helper converters come from the factory here, so only the panel, model panel and
        // limit maps given at construction reach plate conversion.
        CurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>();
        PlateConverter = DexConverterFactory.Create<PlateConverter>(panel, modelPanel, limitsMap, limitsMapWithGuids);
    }

    /// <summary>
    /// Uses the identity matrix as the transformation when the caller gives none.
    /// </summary>
    public PlatesConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, Panel panel, GALDALOR.Commons.StructuralModel.Model.Panel modelPanel,
        System.Collections.Generic.IDictionary<string, LimitData> limitsMap,
        System.Collections.Generic.IDictionary<string, LimitData> limitsMapWithGuids)
        : this(model, geometryService, vessel, dexConverterFactory, panel, modelPanel, limitsMap, limitsMapWithGuids,
            Matrix3D.Identity) { }

    public void Convert()
    {
        ConvertBase(ConvertPlate);
    }

    protected override string ErrorMessageObjectInfo()
    {
        return $"Plates of panel {ConceptPanel.EntityObjectInfo()}";
    }

    protected override void Validate()
    {
    }

    private System.Collections.Generic.List<Plate> ConceptPlates => ConceptPanel.Plates;

    private System.Collections.Generic.List<Seam> ConceptSeams => ConceptPanel.Seams;

    /// <summary>
    /// Picks the path: seams and plates lead to the general plate group; seams without plates log
    /// an error and stop; plates without seams are converted only when there is exactly one; a
    /// panel with neither stops without logging.
    /// </summary>
    private void ConvertPlate()
    {
        // Name and external reference are copied before any early return, so even a panel whose
        // plates are skipped still carries them.
        ModelPanel.Name = ConceptPanel.Name;
        SetExternalReference(ConceptPanel, ModelPanel);
        if (PanelHasSeamsDefinition())
        {
            if (!HasPlates())
            {
                LogNoPlatesError();
                return;
            }

            ConvertGeneralPlateGroup();
        }
        else if (HasPlates())
        {
            // With more than one plate and no seams, nothing is converted and the method returns
            // after logging.
            if (HasMultiplePlates())
            {
                LogNoSeamsError();
                return;
            }

            PlateConverter.ConvertSinglePlate(ConceptPlates.First());
        }
        else
        {
            return;
        }

        // Reached after either conversion path, including when the seam map came back empty and no
        // general plates were made, in which case no model plate matches and each plate with an
        // opening is reported.
        ConvertInnerBoundaries();
    }

    private void ConvertInnerBoundaries()
    {
        if (ConceptPlates is null)
        {
            return;
        }

        // Model plates from every plate group of the panel are flattened once, so the lookup below
        // scans one array per concept plate.
        var plates = ModelPanel.PlateGroups.SelectMany(x => x.Plates).ToArray();

        foreach (var plate in ConceptPlates)
        {
            if (!HasOpening(plate))
            {
                continue;
            }

            // A concept plate is paired with the first model plate whose external reference it
            // recognises, which relies on the reference set during plate conversion.
            var modelPlate = plates.FirstOrDefault(x => plate.IsReferencedBy(x.ExternalReference));
            if (modelPlate is null)
            {
                OcxLogger.LogError($"Cannot find imported plate in the model to impose inner contour on it " +
                                   $"(plate: {plate.EntityObjectInfo()}).");
                OcxImport.OcxGeometryConverter.Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.OtherBaseModelPlates, Model, plate,
                    "Cannot find imported plate in the model to impose inner contour on it");
                continue;
            }

            // An explicit inner contour wins; cut-by data is read only when the plate has no inner
            // contour, even if both are present.
            if (HasInnerContour(plate))
            {
                modelPlate.InnerContour.AddContour(CurvesConverter.ConvertToGlobalCoordsContours(plate.InnerContour));
            }
            else if (HasCutBy(plate))
            {
                // A new CutByConverter is made for each plate because it takes that plate's cut-by
                // data in its constructor.
                var cutByConverter = DexConverterFactory.Create<CutByConverter>(plate.CutBy, ModelPanel);

                var holes = cutByConverter.ConvertHole2DToCurveContour();
                if (holes.Any())
                {
                    modelPlate.InnerContour.AddContour(holes);
                }

                var slots = cutByConverter.ConvertSlotContourToCurveContour();
                if (slots.Any())
                {
                    // Slot contours are flagged as penetrations, unlike the 2D holes added above,
                    // and each kind is added only when the converter returns at least one contour.
                    modelPlate.InnerContour.AddContour(slots, isPenetration: true);
                }
            }
        }
    }

    private static bool HasOpening(Plate plate)
    {
        return HasCutBy(plate) || HasInnerContour(plate);
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this is true when the hole list is non-empty or a
    /// slot contour exists, so a slot alone counts as an opening; a null plate gives false.
    /// </summary>
    private static bool HasCutBy(Plate plate)
    {
        return plate?.CutBy?.Hole2DContours is not null && plate.CutBy.Hole2DContours.Any() ||
               plate?.CutBy?.SlotContour is not null;
    }

    private static bool HasInnerContour(Plate plate)
    {
        return plate?.InnerContour is not null && plate.InnerContour.Any();
    }

    private bool PanelHasSeamsDefinition()
    {
        return ConceptPanel.Seams is not null && ConceptPanel.Seams.Any();
    }

    private bool HasPlates()
    {
        return ConceptPlates is not null && ConceptPlates.Any();
    }

    private bool HasMultiplePlates()
    {
        return ConceptPlates is not null && ConceptPlates.Count > 1;
    }

    /// <summary>
    /// Creates the group first so SeamsConverter can add curve paths to it; the map it returns
    /// links each seam's unique id to its path name for plate conversion.
    /// </summary>
    private void ConvertGeneralPlateGroup()
    {
        var generalPlateGroup = ModelPanel.CreateGeneralPlateGroup();
        var localTransformation = ConvertLocalTransformation();
        // The seam converter receives the inverse of this converter's item transformation.
        var seamMap = DexConverterFactory
            .Create<SeamsConverter>(ConceptSeams, generalPlateGroup, localTransformation.Inverse()).Convert();
        // If no seam produced a path, no plate is converted into the group.
        if (seamMap.Count is 0)
        {
            return;
        }

        ConvertGeneralPlateGroup(generalPlateGroup, seamMap);
    }

    private Matrix3D ConvertLocalTransformation()
    {
        return ItemTransformation;
    }

    private static TransferFunctionProjection2D ConvertFromRefPlane(RefPlane refPlane,
        out GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS localTransformation)
    {
        var offset = refPlane.GetPositionValue();
        var type = refPlane.IntersectPlane;
        Vector3D v0, v1, v2;
        Point3D p0;
        switch (type)
        {
            case PlaneTypeEnum.Z:
                v2 = Vector3D.UnitX;
                v0 = Vector3D.UnitY;
                v1 = Vector3D.UnitZ;
                p0 = new Point3D(offset, 0);
                break;
            case PlaneTypeEnum.Y:
                v2 = Vector3D.UnitY;
                v0 = Vector3D.UnitX;
                v1 = Vector3D.UnitZ;
                p0 = new Point3D(0, offset, 0);
                break;
            case PlaneTypeEnum.X:
                v2 = Vector3D.UnitZ;
                v0 = Vector3D.UnitX;
                v1 = Vector3D.UnitY;
                p0 = new Point3D(0, 0, offset);
                break;
            default:
                throw new System.NotImplementedException("Handling of planes different than XY, XZ or YZ not implemented.");
        }

        var transferFunction2d = new TransferFunctionProjection2D(p0, v2);
        localTransformation = new GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS(v0, v1) { OffsetX = p0.X, OffsetY = p0.Y, OffsetZ = p0.Z };
        return transferFunction2d;
    }

    private static TransferFunctionProjection2D ConvertFromPlane3D(Plane3D plane3D,
        out GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS localTransformation)
    {
        var transferFunction2d = new TransferFunctionProjection2D(plane3D.Origin, plane3D.Normal);
        Vector3D v0, v1;
        Point3D p;
        if (AreVectorsEqual(plane3D.Normal, Vector3D.UnitX))
        {
            v0 = Vector3D.UnitY;
            v1 = Vector3D.UnitZ;
            p = new Point3D(plane3D.Origin.X, 0, 0);
        }
        else if (AreVectorsEqual(plane3D.Normal, -Vector3D.UnitX))
        {
            v0 = Vector3D.UnitY;
            v1 = -Vector3D.UnitZ;
            p = new Point3D(plane3D.Origin.X, 0, 0);
        }
        else if (AreVectorsEqual(plane3D.Normal, Vector3D.UnitY))
        {
            v0 = Vector3D.UnitX;
            v1 = Vector3D.UnitZ;
            p = new Point3D(0, plane3D.Origin.Y, 0);
        }
        else if (AreVectorsEqual(plane3D.Normal, -Vector3D.UnitY))
        {
            v0 = Vector3D.UnitX;
            v1 = -Vector3D.UnitZ;
            p = new Point3D(0, plane3D.Origin.Y, 0);
        }
        else if (AreVectorsEqual(plane3D.Normal, Vector3D.UnitZ))
        {
            v0 = Vector3D.UnitX;
            v1 = Vector3D.UnitY;
            p = new Point3D(0, 0, plane3D.Origin.Z);
        }
        else if (AreVectorsEqual(plane3D.Normal, -Vector3D.UnitZ))
        {
            v0 = -Vector3D.UnitX;
            v1 = Vector3D.UnitY;
            p = new Point3D(0, 0, plane3D.Origin.Z);
        }
        else
        {
            throw new System.NotImplementedException("Handling of planes different than XY, XZ or YZ not implemented.");
        }

        localTransformation = new GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS(v0, v1) { OffsetX = p.X, OffsetY = p.Y, OffsetZ = p.Z };
        return transferFunction2d;
    }

    /// <summary>
    /// Vectors count as equal when their difference is shorter than Tolerance.Snap, so a normal
    /// such as (1, 0, 0) matches UnitX while (-1, 0, 0) does not.
    /// </summary>
    private static bool AreVectorsEqual(Vector3D v1, Vector3D v2)
    {
        return (v1 - v2).Length < Tolerance.Snap;
    }

    /// <summary>
    /// Each plate is converted inside its own try block, so an exception on one plate is logged as
    /// a warning and sent to diagnostics while the rest still import.
    /// </summary>
    private void ConvertGeneralPlateGroup(GeneralPlateGroup generalPlateGroup,
        System.Collections.Generic.IDictionary<string, string> seamMap)
    {
        foreach (var plate in ConceptPlates)
        {
            try
            {
                PlateConverter.ConvertGeneralPlate(generalPlateGroup, seamMap, plate);
            }
            catch (System.Exception exception)
            {
                OcxLogger.LogWarning($"Error during importing plate {plate.DescriptionInfo()}:{exception}");
                OcxImport.OcxGeometryConverter.Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                    EnumImportWarningCategory.OtherBaseModelPlates, Model, plate,
                    $"Error during importing plate");
            }
        }
    }

    /// <summary>
    /// Reported against the panel rather than a plate, since the problem is the missing seams.
    /// </summary>
    private void LogNoSeamsError()
    {
        OcxLogger.LogError(
            $"No seams are defined for the panel with multiple plates (panel: {ConceptPanel.EntityObjectInfo()}). " +
            $"The panel is imported as a single-plate panel using the first plate.");
        OcxImport.OcxGeometryConverter.Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory.OtherBaseModelPlates, Model, ConceptPanel,
            $"Panel with plates has no seams");
    }

    /// <summary>
    /// Reported against the panel, since it has seams but its plate list is null or empty.
    /// </summary>
    private void LogNoPlatesError()
    {
        OcxLogger.LogError(
            $"Seams are defined for the panel with one or zero plates (panel: {ConceptPanel.EntityObjectInfo()}). " +
            $"Import of plates is not performed.");
        OcxImport.OcxGeometryConverter.Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
            EnumImportWarningCategory.OtherBaseModelPlates, Model, ConceptPanel,
            $"Panel has seams but no plates");
    }
}
