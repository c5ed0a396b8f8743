/*
 * Turns one NURBS surface into a trimmed patch. Convert reads both knot vectors and flattens the
 * surface's control point list into u-by-v arrays of weights and world-space points, then builds
 * the patch from them. It then attaches trim curves from the face boundary through ConvertBase and
 * splits each trim curve into tangent-continuous pieces. The flat control point list is read with
 * u as the outer index and v as the inner one, so GetWeights and GetControlPoints3D both depend on
 * that layout. NurbsPatch stays null until Convert has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.Tools;


#pragma warning disable 1591
namespace OcxImport.OcxGeometryConverter.LightWeightConverters;

public class NurbsPatchConverterLight : DexConverterBase
{
    /// <summary>
    /// Used as the minimum piece length when trim curves are split at discontinuities.
    /// </summary>
    private const double _internalTolerance = 0.001 ;

    private NurbsSurface NurbsSurface { get; }
    internal SurfaceTrimmedPatch NurbsPatch { get; private set; }

    private int _uSize => NurbsSurface.UNurbsProperties.NumberOfControlPoints;
    private int _vSize => NurbsSurface.VNurbsProperties.NumberOfControlPoints;

    public void Convert()
    {
        var uKnotVector = KnotHelper.GetKnotVector(NurbsSurface.UKnotVector);
        var vKnotVector = KnotHelper.GetKnotVector(NurbsSurface.VKnotVector);

        var weights = GetWeights();
        
        // Knot count minus control point count plus one; for example, 8 knots with 4 control
        // points gives 5.
        var uKnotVectorSize = uKnotVector.Length - _uSize + 1;
        var vKnotVectorSize = vKnotVector.Length - _vSize + 1;

        var controlPoints3D = GetControlPoints3D(_uSize, _vSize);

        NurbsPatch = new SurfaceTrimmedPatch();
        // weights.Length is the u count and weights[0].Length is the v count, so a surface with no
        // u control points fails at weights[0].
        NurbsPatch.CreatePatch(weights.Length, weights[0].Length, uKnotVectorSize, vKnotVectorSize, uKnotVector,
            vKnotVector, controlPoints3D, weights);
        NurbsPatch.Create();
        NurbsPatch.CreateNurbsSurface();
        NurbsPatch.IsPlane = NurbsSurface.IsPlane;

         // Trim curves are added here, before post-processing, because PostProcessPatchTrimCurves
         // only splits curves already on the patch.
         ConvertBase(ConvertSurfaceBoundaryCurves, NurbsPatch);

         PostProcessPatchTrimCurves();
    }

    private void PostProcessPatchTrimCurves()
    {
        // Walks backwards so that replacing a curve with several pieces at indexCurve leaves the
        // lower indices still to be visited unchanged.
        for (int indexCurve = NurbsPatch.TrimCurves.Count - 1 ; indexCurve >= 0 ; indexCurve--)
        {
            var curveToSplit = NurbsPatch.TrimCurves[indexCurve] ;
            
            var splitCurves = SplitUVCurveAtDiscontinuities(curveToSplit, _internalTolerance) ;
            
            // A single piece means no break was found, so the original curve stays in place.
            if (splitCurves.Count > 1)
            {
                NurbsPatch.TrimCurves.RemoveAt(indexCurve) ;
                NurbsPatch.TrimCurves.InsertRange(indexCurve, splitCurves) ;
            }
        }
    }

    private List<CurveUV> SplitUVCurveAtDiscontinuities( CurveUV curve, double toleranceMinLength )
    {
        // Only degree-1 curves get a maximum chord length of 10; other degrees pass null.
        double? degree1MaxChordLength = curve.Degree == 1 ? (double?) 10:null;
        
        return curve.CreateNewCurveForEachC1ContinuousPiece( toleranceMinLength, degree1MaxChordLength ) ;
    }

    private double[][] GetWeights()
    {
        var result = new double[_uSize][];

        var i = -1;

        for (int u = 0; u < _uSize; u++)
        {
            result[u] = new double[_vSize];
            for (int v = 0; v < _vSize; v++) 
                result[u][v] = NurbsSurface.ControlPoints3D[++i].Weight;
        }

        return result;
    }

    /// <summary>
    /// Reads the same counts as _uSize and _vSize and returns the same grid that Convert uses.
    /// </summary>
    public Point3DS[,] GetControlPoints3D()
    {
        var uSize = NurbsSurface.UNurbsProperties.NumberOfControlPoints;
        var vSize = NurbsSurface.VNurbsProperties.NumberOfControlPoints;

        return GetControlPoints3D(uSize, vSize);
    }

    private Point3DS[,] GetControlPoints3D(int uSize, int vSize)
    {
        var cpList = NurbsSurface.ControlPoints3D;

        var cp3d = new Point3DS[uSize, vSize];
        var i = -1;

        for (int u = 0; u < uSize; u++)
        {
            for (int v = 0; v < vSize; v++)
            {
                var orig = cpList[++i].Point;
                // Only the point position is moved to world space; weights are read separately and
                // are not transformed.
                var transf = ItemLocalToWorldTransformation.Transform(orig);
                cp3d[u, v] = transf.ToPoint3DS();
            }
        }
        return cp3d;
    }

    private void ConvertSurfaceBoundaryCurves(SurfaceTrimmedPatch patch)
    {
        // A surface without boundary curves leaves the patch with no trim curves from this step.
        if (NurbsSurface.FaceBoundaryCurve == null)
            return;

        var trimmedCurvesUv = new List<CurveUV>();

        foreach (var limitCurve in NurbsSurface.FaceBoundaryCurve)
        {
            trimmedCurvesUv.AddRange(ConvertAndTransform(limitCurve, ItemLocalToWorldTransformation));
        }        

        // The curves are added only if at least one of them is off the patch border; an empty
        // list, or one lying wholly on the border, adds nothing.
        if (trimmedCurvesUv.Any(c => !patch.IsCurveOnBorder(c)))
            patch.TrimCurves.AddRange(trimmedCurvesUv);
    }

    private IEnumerable<CurveUV> ConvertAndTransform(OcxCurve limitCurve, Matrix3D localToWorldTransformation)
    {
        var ocxCurveConverter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(limitCurve, localToWorldTransformation);
        var unsortedSegments = ocxCurveConverter.GetUnsortedSegmentsForReporting();
        // A null result or a single segment falls through to normal UV conversion.
        if (unsortedSegments != null && unsortedSegments.Count > 1)
        {
            // Return empty list, boundary will be filled with NURBS curve instead
            return new List<CurveUV>();
        }
        return ocxCurveConverter.ConvertToGeometryCurveUv();
    }

    public NurbsPatchConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, NurbsSurface nurbsSurface, Matrix3D transformation) : base(model,
        geometryService, vessel, dexConverterFactory, transformation)
    {
        // The transformation goes to the base constructor; this class keeps only the surface.
        NurbsSurface = nurbsSurface;
    }

    /// <summary>
    /// Uses the identity matrix, so control points and boundary curves keep their local
    /// coordinates.
    /// </summary>
    public NurbsPatchConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory dexConverterFactory, NurbsSurface nurbsSurface) : this(model, geometryService, vessel,
        dexConverterFactory, nurbsSurface, Matrix3D.Identity)
    {
    }

    /// <summary>
    /// No checks are done here.
    /// </summary>
    protected override void Validate()
    {
    }
}
#pragma warning restore 1591
