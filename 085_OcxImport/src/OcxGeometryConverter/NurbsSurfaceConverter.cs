/*
 * Builds a trimmed NURBS patch on a SurfaceNurbsConcept from an OCX NURBS surface. Convert takes
 * the knot vectors, weights and orders, fills the patch with world-coordinate control points, and
 * then passes the patch through ConvertBase to ConvertSurfaceBoundaryCurves. That method converts
 * the face boundary curves into trim curves, orders them into a loop, closes small gaps, and
 * reports a loop that stays open to import diagnostics. Weights and control points both read the
 * flat ControlPoints3D list in the same u-major order, so the two grids match index for index.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter
{
    public class NurbsSurfaceConverter : DexConverterBase
    {
        private OcxConceptModel.OcxConceptModel.NurbsSurface NurbsSurface { get; }
        private SurfaceNurbsConcept ModelNurbsSurface { get; }
        /// <summary>
        /// The control point counts in U and V set the grid sizes and also feed the order
        /// calculation in Convert.
        /// </summary>
        private int _uSize => NurbsSurface.UNurbsProperties.NumberOfControlPoints;
        private int _vSize => NurbsSurface.VNurbsProperties.NumberOfControlPoints;

        public NurbsSurfaceConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.NurbsSurface nurbsSurface,
            SurfaceNurbsConcept modelNurbsSurface, Matrix3D transformation)
            : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            ModelNurbsSurface = modelNurbsSurface;
            NurbsSurface = nurbsSurface;
        }

        public NurbsSurfaceConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.NurbsSurface nurbsSurface,
            SurfaceNurbsConcept modelNurbsSurface)
            : this(model, geometryService, vessel, dexConverterFactory, nurbsSurface, modelNurbsSurface, Matrix3D.Identity)
        {

        }

        public void Convert()
        {
            var uKnotVector = KnotHelper.GetKnotVector(NurbsSurface.UKnotVector);
            var vKnotVector = KnotHelper.GetKnotVector(NurbsSurface.VKnotVector);
            var weigths = GetWeights();

            // The order is the knot count minus the control point count plus one. For example, 8
            // knots and 4 control points give 5.
            var uOrder = uKnotVector.Length - _uSize + 1;
            var vOrder = vKnotVector.Length - _vSize + 1;
            var controlPoints3D = GetControlPoints3D(_uSize, _vSize);

            NurbsPatchConcept patch = ModelNurbsSurface.CreateTrimmedPatch();
            // Falls back to the surface Id when the name is null, empty or blank.
            patch.Name = StringExtensions.IsNullOrEmptyOrBlank(this.NurbsSurface.Name) ? (this.NurbsSurface.Id): this.NurbsSurface.Name;
            patch.Create(_uSize, _vSize, uOrder, vOrder, uKnotVector, vKnotVector, controlPoints3D,
                weigths);
            //Setting the plane status on the geometry
            patch.IsPlane = NurbsSurface.IsPlane;
            // The patch is created and filled before the boundary callback runs, because the trim
            // curves are tested against the patch's border.
            this.ConvertBase(ConvertSurfaceBoundaryCurves, patch);
        }

        /// <summary>
        /// Maps the flat list to weights[u][v] at index u*vSize+v; with uSize 2 and vSize 3, entry
        /// 4 goes to weights[1][1]. The list must hold at least uSize*vSize entries. Weights are
        /// copied without any transformation.
        /// </summary>
        private double[][] GetWeights()
        {
            double[][] weights = new double[_uSize][];
            int index = -1;
            for (int colIndex = 0; colIndex < _uSize; colIndex++)
            {
                weights[colIndex] = new double[_vSize];
                for (int rowIndex = 0; rowIndex < _vSize; rowIndex++)
                    weights[colIndex][rowIndex] = NurbsSurface.ControlPoints3D[++index].Weight;
            }

            return weights;
        }

        /// <summary>
        /// Reads the grid sizes itself and gives the same result as the sized overload that Convert
        /// uses.
        /// </summary>
        public Point3DS[,] GetControlPoints3D()
        {
            int uSize = NurbsSurface.UNurbsProperties.NumberOfControlPoints;
            int vSize = NurbsSurface.VNurbsProperties.NumberOfControlPoints;

            return GetControlPoints3D(uSize, vSize);
        }

        /// <summary>
        /// Uses the same u-major walk as GetWeights, and transforms each local point to world
        /// coordinates before storing it.
        /// </summary>
        private Point3DS[,] GetControlPoints3D(int uSize, int vSize)
        {
            var controlPoints3D = NurbsSurface.ControlPoints3D;
            Point3DS[,] controlPoints = new Point3DS[uSize, vSize];
            int index = -1;

            for (int colIndex = 0; colIndex < uSize; colIndex++)
            {
                for (int rowIndex = 0; rowIndex < vSize; rowIndex++)
                {
                    var localPoint = controlPoints3D[++index].Point;
                    Point3D globalPoint = ItemLocalToWorldTransformation.Transform(localPoint);

                    controlPoints[colIndex, rowIndex] = globalPoint.ToPoint3DS();
                }
            }

            return controlPoints;
        }

        /// <summary>
        /// A surface without boundary curves gets no trim curves. Boundary curves are converted
        /// with the same transformation as the control points, so both are in world coordinates.
        /// </summary>
        private void ConvertSurfaceBoundaryCurves(NurbsPatchConcept patch)
        {
            if (NurbsSurface.FaceBoundaryCurve == null)
                return;

            List<CurveUVConcept> trimCurves = new List<CurveUVConcept>();
            foreach (var limitCurve in NurbsSurface.FaceBoundaryCurve)
                trimCurves.AddRange(ConvertAndTransform(limitCurve, ItemLocalToWorldTransformation));

            // Trim curves are added only if at least one of them is not on the patch border. If
            // every curve lies on the border, none are added.
            if (trimCurves.Any(c => !patch.IsCurveOnBorder(c)))
            {
                trimCurves = OrderConnectedTrimCurves(trimCurves);
                patch.TrimCurves.AddRange(trimCurves);
                // Gap closing runs after AddRange and edits the curves' control point lists in
                // place, so the curves the patch holds are the ones that get adjusted.
                if (!AreCurvesFormingClosedLoop(trimCurves))
                {
                    // Gaps at or above the snap tolerance and below 0.0005 are closed. Larger gaps
                    // remain and lead to the diagnostic error.
                    CloseSmallGapsInTrimCurves(trimCurves, 0.0005);

                    if (!AreCurvesFormingClosedLoop(trimCurves))
                        ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.INTERNALGEOMETRY,
                            Model, NurbsSurface, "Trim curves do not form a closed loop for NURBS surface boundary");
                }
            }
        }

        private static List<CurveUVConcept> OrderConnectedTrimCurves(List<CurveUVConcept> curves)
        {
            // If the loop search returns a different number of curves than it was given, the input
            // order is kept unchanged.
            List<CurveUVConcept> connectedCurves = curves.TryFindConnectedLoop();
            if (connectedCurves.Count != curves.Count)
            {
                return curves;
            }

            return connectedCurves;
        }

        /// <summary>
        /// Pairs each curve with the next one and wraps around, so for 3 curves the pairs are 0→1,
        /// 1→2 and 2→0. Both ends move to their midpoint: an end at (0,0,0) and a start at
        /// (0.0004,0,0) both become (0.0002,0,0). Squared distances avoid the square root, so a max
        /// gap of 0.0005 is compared as 2.5E-7. Curves without an end or start point are skipped,
        /// and a single curve is left as it is.
        /// </summary>
        private static void CloseSmallGapsInTrimCurves(List<CurveUVConcept> curves, double maxGap)
        {
            if (curves == null || curves.Count < 2)
                return;

            double maxGapSquared = maxGap * maxGap;
            for (int i = 0; i < curves.Count; i++)
            {
                var currentCurve = curves[i];
                var nextCurve = curves[(i + 1) % curves.Count];
                var currentEndOpt = currentCurve.GetEndPoint();
                var nextStartOpt = nextCurve.GetStartPoint();
                
                if (currentEndOpt.HasValue && nextStartOpt.HasValue)
                {
                    var endPoint3D = currentEndOpt.Value;
                    var startPoint3D = nextStartOpt.Value;
                    Point3DS currentEndPoint = (Point3DS)endPoint3D;
                    Point3DS nextStartPoint = (Point3DS)startPoint3D;
                    double distanceSquared = currentEndPoint.DistanceToSquared(nextStartPoint);
                    
                    // Only fix if gap is larger than tolerance but smaller than max gap
                    if (distanceSquared >= Tolerance.SnapSquared && distanceSquared < maxGapSquared)
                    {
                        Point3DS midPoint = new Point3DS(
                            (currentEndPoint.X + nextStartPoint.X) / 2,
                            (currentEndPoint.Y + nextStartPoint.Y) / 2,
                            (currentEndPoint.Z + nextStartPoint.Z) / 2);

                        // Update the control points directly
                        currentCurve.CtrlPts[currentCurve.CtrlPts.Count - 1] = midPoint;
                        nextCurve.CtrlPts[0] = midPoint;
                    }
                }
            }
        }

        /// <summary>
        /// Compares squared distances against Tolerance.SnapSquared. An empty list is not a loop,
        /// and a single curve counts as closed only if its own start and end meet.
        /// </summary>
        private bool AreCurvesFormingClosedLoop(List<CurveUVConcept> curves)
        {
            // If no curves, not forming a loop
            if (curves == null || curves.Count == 0)
                return false;

            // Special case for single curve - it must be a closed curve itself
            if (curves.Count == 1)
            {
                // Check if single curve is closed (start equals end with tolerance)
                var startOpt = curves[0].GetStartPoint();
                var endOpt = curves[0].GetEndPoint();
                
                if (!startOpt.HasValue || !endOpt.HasValue)
                    return false;
                
                var start3D = startOpt.Value;
                var end3D = endOpt.Value;
                Point3DS startPoint = (Point3DS)start3D;
                Point3DS endPoint = (Point3DS)end3D;
                
                double distance = startPoint.DistanceToSquared(endPoint);
                
                return distance < Tolerance.SnapSquared;
            }

            // For multiple curves, check that each curve connects to the next with tolerance
            for (int i = 0; i < curves.Count; i++)
            {
                var currentCurve = curves[i];
                var nextCurve = curves[(i + 1) % curves.Count];

                var currentEndOpt = currentCurve.GetEndPoint();
                var nextStartOpt = nextCurve.GetStartPoint();
                
                if (!currentEndOpt.HasValue || !nextStartOpt.HasValue)
                    return false;
                
                var endPoint3D = currentEndOpt.Value;
                var startPoint3D = nextStartOpt.Value;
                Point3DS currentEnd = (Point3DS)endPoint3D;
                Point3DS nextStart = (Point3DS)startPoint3D;
                
                double distance = currentEnd.DistanceToSquared(nextStart);

                if (distance >= Tolerance.SnapSquared)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// A boundary curve that the converter reports as more than one unsorted segment is sent to
        /// diagnostics and adds no trim curves. The patch can therefore end up with only part of
        /// its trim set, which then usually fails the closed-loop check.
        /// </summary>
        private IEnumerable<CurveUVConcept> ConvertAndTransform(OcxConceptModel.OcxConceptModel.OcxCurve limitCurve, Matrix3D localToWorldTransformation)
        {
            var converter = DexConverterFactory.Create<OcxImport.OcxGeometryConverter.OcxCurveConverter.OcxCurveConverter>(limitCurve, localToWorldTransformation);
            var unsortedSegments = converter.GetUnsortedSegmentsForReporting();

            if (unsortedSegments != null && unsortedSegments.Count > 1)
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.INTERNALGEOMETRY,
                        Model, NurbsSurface, "Face Boundary Curve is not a closed curve");

                return new List<CurveUVConcept>();
            }
            else
            {
                return converter.ConvertToCurveUv();
            }
        }

        /// <summary>
        /// Does nothing, so no surface is rejected before conversion. Convert relies on the sizes,
        /// knots and control point list agreeing with each other.
        /// </summary>
        protected override void Validate()
        {
         
        }
    }
}
