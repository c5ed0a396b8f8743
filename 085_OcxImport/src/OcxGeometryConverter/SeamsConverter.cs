/*
 * Turns the seams of a panel into curve paths on a general plate group and returns a map from each
 * seam's unique id to the name of its created path. Convert checks the inputs, then walks the
 * seams in order, passing each one's position as the path id. A seam is skipped when its curve
 * reports more than one unsorted segment or yields no points in global coordinates; otherwise its
 * points are simplified and copied into a new path.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.Tools;

using PathPoint = GALDALOR.Commons.SurfaceConcepts.CurvePointConceptSimple;

namespace OcxImport.OcxGeometryConverter;

public class SeamsConverter : DexConverterBase
{
    /// <summary>
    /// Prepended to the seam's unique id to form the path's display name, for example "Seam_" plus
    /// the id.
    /// </summary>
    private const string SeamNamePrefix = "Seam_";

    private System.Collections.Generic.IEnumerable<Seam> Seams { get; }

    private GeneralPlateGroup GeneralPlateGroup { get; }

    public SeamsConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, System.Collections.Generic.IEnumerable<Seam> seams,
        GeneralPlateGroup generalPlateGroup, Matrix3D transformation) : base(model, geometryService, vessel,
        dexConverterFactory, transformation)
    {
        Seams = seams;
        GeneralPlateGroup = generalPlateGroup;
    }

    public SeamsConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, System.Collections.Generic.IEnumerable<Seam> seams,
        GeneralPlateGroup generalPlateGroup) : this(model, geometryService, vessel, dexConverterFactory, seams,
        generalPlateGroup, Matrix3D.Identity) { }

    /// <summary>
    /// Validation runs before anything is created, so a null group or seam collection throws
    /// without touching the group.
    /// </summary>
    public System.Collections.Generic.IDictionary<string, string> Convert()
    {
        Validate();
        var map = new System.Collections.Generic.Dictionary<string, string>();
        // The index advances for every seam, including skipped ones, so path ids follow the seams'
        // positions and can have gaps.
        var i = 0;
        foreach (var seam in Seams)
        {
            ConvertSeam(i, seam, map);
            ++i;
        }

        return map;
    }

    private void ConvertSeam(int seamId, Seam seam, System.Collections.Generic.IDictionary<string, string> seamMap)
    {
        var ocxCurveConverter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(seam.Curve);
        var segments = ocxCurveConverter.GetUnsortedSegmentsForReporting();
        // More than one unsorted segment is treated as a failed sort: the seam is reported to
        // diagnostics and gets no path or map entry.
        if (segments != null && segments.Count > 1)
        {
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(
                EnumImportWarningCategory.OtherBaseModelPlates, Model,
                seam, $"Error sorting curve segments in seam");
            return;
        }
        var curvePoints = ocxCurveConverter.ConvertToCurveInGlobalCoords();
        // A seam whose curve gives no points is skipped silently, with no diagnostic.
        if (curvePoints.Count is 0)
        {
            return;
        }

        // The path is created on the group before the points are copied; it must be a CurvePath,
        // or the seam fails with an exception.
        var cp =
            GeneralPlateGroup.CreateCurvePath(seamId.ToString(), SeamNamePrefix + seam.GetUniqueId()).Path as
                CurvePath;

        if (cp is null)
        {
            throw new System.NullReferenceException("Error in creating path for a generalPlateGroup");
        }

        var curve = new Curve();
        curve.CurvePoints.AddRange(curvePoints);
        curve.CurvePlane = EnumProjection.None;
        curve.ProjectionPlane = EnumProjection.None;
        // Segments are built from the raw points and the points are then reduced with
        // Tolerance.Intersect, so only the reduced points are copied into the path.
        curve.CreateCurveSegments();
        curve.ReduceCurvePoints(Tolerance.Intersect);
        foreach (var p in curve.CurvePoints)
        {
            cp.CreateNonRelationalCurvePoint(p);
        }

        // Dictionary.Add throws if two seams share a unique id, which ends the whole Convert call.
        seamMap.Add(seam.GetUniqueId(), cp.Name);
    }

    private static void CopyAngleInOutCode(PathPoint pathPoint, GALDALOR.Commons.SurfaceGeometry.CurvePoint curvePoint)
    {
        pathPoint.Point.AngleOutCode = curvePoint.AngleOutCode;
        pathPoint.Point.AngleInCode = curvePoint.AngleInCode;

        pathPoint.AngleOutCode = curvePoint.AngleOutCode;
        pathPoint.AngleInCode = curvePoint.AngleInCode;
    }

    /// <summary>
    /// Checks the group and the seam collection only; individual seams are not checked here.
    /// </summary>
    protected override void Validate()
    {
        if (GeneralPlateGroup is null)
        {
            throw new System.ArgumentNullException(nameof(GeneralPlateGroup) + " object cannot be null.");
        }

        if (Seams == null)
        {
            throw new System.ArgumentNullException("Seams collection cannot be null.");
        }
    }
}
