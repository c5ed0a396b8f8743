using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.Plugin.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.DexCurveConverter;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

/// <summary>
/// Converts one imported curve through a strategy chosen for its segment type; segments are sorted
/// once in the constructor, before the strategy is chosen.
/// </summary>
public class OcxCurveConverter : DexConverterBase
{
    private CompositeCurveSegmentSorter CompositeCurveSegmentSorter { get; }

    /// <summary>
    /// Gets the curve segments that could not be sorted (disconnected segments).
    /// </summary>
    public List<OcxCurve> GetUnsortedSegmentsForReporting()
    {
        // Null-conditional so reporting returns null rather than throwing if no sorter was
        // created.
        return CompositeCurveSegmentSorter?.GetUnsortedSegments();
    }

    private OcxCurve Curve { get; }

    private IOcxCurveConversionStrategy CurveConversionStrategy { get; }

    private OcxCurveConversionStrategyProvider ConversionStrategyProvider { get; }

    /// <summary>
    /// Converts the curve segments to a collection of points that are related to the local 
    /// coordinate system where the curve is implemented. 
    /// This method should be used if the curve is used as a directrix curve 
    /// in a extruded geometry, in Belvara either in a Class object or Mtrans object
    /// </summary>
    /// <returns>Coordinate of points given in the local coordinate system where the curve is implemented</returns>
    public List<Point3D> ConvertToPointsInLocalCoord()
    {
        Validate();

        // Inverting the item-to-world transform maps the global points back into the item's own
        // coordinate system.
        var totalBackTransformation = ItemLocalToWorldTransformation.Inverse();

        // Goes through the global conversion first and then back, so local points come from the
        // same transformed geometry as the world points.
        var pointsLocal = ConvertToCurveInGlobalCoords()
            .Select(x => totalBackTransformation.Transform(x.Point3D))
            .ToList();

        return pointsLocal;
    }

    /// <summary>
    /// Converts the curve segments to a collection of points that are related to the world
    /// coordinate system given for the ship hull
    /// </summary>
    /// <returns>Coordinates of points given in the vessel co-ordinate system</returns>
    public List<Point3D> ConvertToPointsInWorldCoord()
    {
        Validate();

        var pointsOnVesselCoordSystem = ConvertToCurveInGlobalCoords()
            .Select(x => x.Point3D).ToList();

        return pointsOnVesselCoordSystem;
    }

    /// <summary>
    /// Converts the curve segments to a collection of points related to the vessels coordinate system. 
    /// If the curve does not describe a closed curve or one of its segments does not describe a closed curve,
    /// points are added to ensure that the curve/segment is closed.
    /// </summary>
    /// <returns>Description: description os the list of the resulting points</returns>
    public List<CurvePoint> ConvertToClosedContour()
    {
        return CurveConversionStrategy.ConvertToClosedCurve();
    }

    public List<CurvePoint> ConvertToCurveInGlobalCoords()
    {
        return CurveConversionStrategy.ConvertToGlobalCoords();
    }

    public List<CurvePoint> ConvertToCurveInLocalCoords()
    {
        return CurveConversionStrategy.ConvertToCurvePointsInLocalCoords();
    }

    public List<CurveUVConcept> ConvertToCurveUv()
    {
        var curvesUv = CurveConversionStrategy.ConvertSegmentsToUvCurves();
        // UV curves get external references numbered from 1 in list order, so their order must
        // stay stable between runs.
        SetExternalReference(curvesUv);
        return curvesUv;
    }

    public List<CurveUV> ConvertToGeometryCurveUv()
    {
        return CurveConversionStrategy.ConvertSegmentsToGeometryUvCurves();
    }

    public void ChangeDirection()
    {
        CurveConversionStrategy.ChangeDirection();
    }

    private void SetExternalReference(IEnumerable<CurveUVConcept> curves)
    {
        // Counter starts at zero and is incremented before use, so the first curve gets "1".
        int conveyerCount = 0;
        foreach (var curve in curves)
        {
            conveyerCount++;
            SetExternalReference(Curve, curve, conveyerCount.ToString());
        }
    }

    public OcxCurveConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, OcxCurve curve) :
        this(model, geometryService, vessel, dexConverterFactory, curve, null)
    {
    }

    public OcxCurveConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, OcxCurve curve, Matrix3D transformation = null) :
        base(model, geometryService, vessel, dexConverterFactory, transformation)
    {
        Curve = curve;
        // The provider gets the item and vessel-to-world transformations captured by the base
        // constructor, so they are fixed for the strategy's lifetime.
        ConversionStrategyProvider = new OcxCurveConversionStrategyProvider(dexConverterFactory, vessel, OcxLogger, ItemTransformation, VesselToWorldTransformation);
        CompositeCurveSegmentSorter = new CompositeCurveSegmentSorter(dexConverterFactory, Curve, vessel.DistanceToleranceInMeter, OcxLogger, false);
        // Sorting must run before GetStrategy so the strategy sees the segments in connected
        // order; disconnected segments are kept for GetUnsortedSegmentsForReporting.
        CompositeCurveSegmentSorter.Sort();
        CurveConversionStrategy = ConversionStrategyProvider.GetStrategy(Curve);
    }

    /// <summary>
    /// Intentionally empty, so the public conversion methods perform no pre-checks here.
    /// </summary>
    protected override void Validate()
    {
    }
}
