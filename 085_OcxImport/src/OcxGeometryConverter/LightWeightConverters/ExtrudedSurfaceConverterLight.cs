/*
 * Builds an extruded cylinder surface from an OCX ExtrudedSurface whose sweep direction lies along
 * one global axis. Convert finds that axis from the sweep vector and converts the base curve to
 * global coordinates. It takes the base curve's first-point coordinate on that axis as the
 * extrusion start, then adds the sweep length forward or backward to get the end. An unsortable
 * base curve, a missing sweep vector or an off-axis sweep is only logged as a warning, and
 * conversion goes on. The result is attached to the GeometryPart supplied at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceConcepts.SurfaceCommonData;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using Point3D = OBBEBEX.One.Geometry.Point3D;
using Tolerance = GALDALOR.Commons.SurfaceGeometry.Tolerance;
using Vector3D = OBBEBEX.One.Geometry.Vector3D;


namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    public class ExtrudedSurfaceConverterLight : DexConverterBase
    {
        /// <summary>
        /// Passed to every surface created by Convert.
        /// </summary>
        public GeometryPart GeometryPart { get; private set; }

        public Surface Convert(ExtrudedSurface extrudedSurface)
        {
            // SweepCurve is not used; a warning is logged and the straight Sweep vector alone
            // drives the extrusion.
            if (extrudedSurface.SweepCurve != null)
            {
                OcxLogger.LogWarning("Import of SweepCurve not supported yet.", null);
            }

            // GetBaseCurve can return null, in which case the check below logs the error.
            var baseCurve = GetBaseCurve(extrudedSurface);
            if (baseCurve == null || baseCurve.CurvePoints.Count < 2) //Fails in GetExtrudeStartCoordinate if CurvePoints.Count == 0
            {
                LogError(extrudedSurface);
            }

            if (extrudedSurface.Sweep?.Vector3D == null) //Fails in GetEnumCoordinate
            {
                LogError(extrudedSurface);
            }

            var enumCoordinate = GetEnumCoordinate(extrudedSurface);
            var extrudeStartCoordinate = GetExtrudeStartCoordinate(extrudedSurface, baseCurve, enumCoordinate);
            // Example: a sweep of (0, 0, -1) with length 2 and a base curve starting at z = 5
            // gives axis Z, a backward extrusion, start 5 and end 3.
            var extrudeEndCoordinate = extrudeStartCoordinate +
                                       (IsExtrusionBackward(extrudedSurface, enumCoordinate)
                                           ? -1 * extrudedSurface.Sweep.LengthInM
                                           : extrudedSurface.Sweep.LengthInM); // This is in general not valid, the sweepVector may have any direction
            return CylinderSurface.CreateCylinderSurface(baseCurve,
                                                         string.Empty, // We don't need a name since this will be applied at the end of physicalplate conversion
                                                         GeometryPart,
                                                         extrudeStartCoordinate,
                                                         extrudeEndCoordinate,
                                                         EnumCoordinate.NotDefined);
        }

        /// <summary>
        /// Returns null when the converter reports more than one unsorted segment or when the
        /// global point list is empty. If all points share one coordinate on the sweep axis, the
        /// curve is projected on that axis's location plane. Otherwise, including when the axis is
        /// NotDefined, it gets FlatPointListProjection.
        /// </summary>
        private Curve GetBaseCurve(ExtrudedSurface extrudedSurface)
        {
            var baseCurveConverter = this.DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(extrudedSurface.BaseCurve);
            var unsortedSegments = baseCurveConverter.GetUnsortedSegmentsForReporting();
            if (unsortedSegments != null && unsortedSegments.Count > 1)
            {
                return null;
            }
            
            var enumCoordinate = GetEnumCoordinate(extrudedSurface);
            var curveBasePointsGlobal = baseCurveConverter.ConvertToCurveInGlobalCoords();
            bool isFlat = false;
            if (!IsAxisValid(curveBasePointsGlobal, enumCoordinate, out _))
            {
                if(curveBasePointsGlobal.Count == 0)
                {
                    return null;
                }
                isFlat = true;
            }
            var curve = Curve.CreateCurveStraightSegments(curveBasePointsGlobal);
            curve.ProjectionPlane = isFlat ? EnumProjection.FlatPointListProjection : enumCoordinate.ToCurveLocationPlane();
            curve.CurvePlane = SProjectionHelper.GetCurvePlaneFromLocation(curve.ProjectionPlane);
            // Point sorting is turned off so the segments follow the order the converter produced.
            curve.DoSortCurvePoints = false;
            curve.SideCode = EnumSideCode.InAndOut;
            curve.ProjectionPoints.Add(new CurvePoint(new Point3D(0, 0, 0)));
            curve.CreateCurveSegments();
            
            return curve;
        }

        private static double GetExtrudeStartCoordinate(ExtrudedSurface extrudedSurface,
                                                        Curve baseCurve,
                                                        EnumCoordinate enumCoordinate)
        {
            // The first curve point sets the start coordinate; an undefined axis logs a warning
            // and leaves the start at 0.
            var curvePoint = (Point3D)baseCurve.CurvePoints[0];
            double extrudeStartCoordinate = 0;
            switch (enumCoordinate)
            {
                case EnumCoordinate.NotDefined:
                    LogError(extrudedSurface);
                    break;
                case EnumCoordinate.XCoordinate:
                    extrudeStartCoordinate = curvePoint.X;
                    break;
                case EnumCoordinate.YCoordinate:
                    extrudeStartCoordinate = curvePoint.Y;
                    break;
                case EnumCoordinate.ZCoordinate:
                    extrudeStartCoordinate = curvePoint.Z;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return extrudeStartCoordinate;
        }
        
        /// <summary>
        /// True when every point lies within Tolerance.Snap1D of the first point's coordinate on
        /// the given axis, which is then returned in value. An empty list or a NotDefined axis
        /// gives false with value -1, and GetBaseCurve discards value.
        /// </summary>
        private static bool IsAxisValid(IReadOnlyList<CurvePoint> points, EnumCoordinate axis, out double value)
        {
            value = -1;
            if (points.Count == 0)
            {
                return false;
            }
            if (axis == EnumCoordinate.XCoordinate &&
                points.All(p => Math.Abs(p.X - points[0].X) < Tolerance.Snap1D))
            {
                value = points[0].X;
                return true;
            }
            if (axis == EnumCoordinate.YCoordinate &&
                points.All(p => Math.Abs(p.Y - points[0].Y) < Tolerance.Snap1D))
            {
                value = points[0].Y;
                return true;
            } 
            if (axis == EnumCoordinate.ZCoordinate &&
                points.All(p => Math.Abs(p.Z - points[0].Z) < Tolerance.Snap1D))
            {
                value = points[0].Z;
                return true;
            }
            return false;
        }

        private static string ToLengthString(double extrudeStartCoordinate)
        {
            // Invariant culture keeps the period as decimal separator in every locale, so 1.5
            // becomes "1.5m".
            return $"{extrudeStartCoordinate.ToString(System.Globalization.CultureInfo.InvariantCulture)}m";
        }

        /// <summary>
        /// Tests X, then Y, then Z. Parallel covers both directions, so (0, -1, 0) maps to
        /// YCoordinate; any direction off all three axes gives NotDefined.
        /// </summary>
        private static EnumCoordinate GetEnumCoordinate(ExtrudedSurface extrudedSurface)
        {
            var sweepVector = extrudedSurface.Sweep.Vector3D;
            var enumCoordinate = EnumCoordinate.NotDefined;
            if (AreVectorsParallel(sweepVector, Vector3D.UnitX))
            {
                enumCoordinate = EnumCoordinate.XCoordinate;
            }
            else if (AreVectorsParallel(sweepVector, Vector3D.UnitY))
            {
                enumCoordinate = EnumCoordinate.YCoordinate;
            }
            else if (AreVectorsParallel(sweepVector, Vector3D.UnitZ))
            {
                enumCoordinate = EnumCoordinate.ZCoordinate;
            }

            return enumCoordinate;
        }

        private static bool AreVectorsParallel(Vector3D v1, Vector3D v2)
        {
            // A zero-length sweep vector has a zero cross product with every axis, so it maps to
            // XCoordinate because X is tested first.
            return Vector3D.CrossProduct(v1, v2).LengthSquared < Tolerance.Snap;
        }

        private static bool AreVectorsOpposite(Vector3D v1, Vector3D v2)
        {
            // Any negative dot product counts; for an axis-parallel vector this means it points
            // the other way.
            return Vector3D.DotProduct(v1, v2) < 0;
        }

        /// <summary>
        /// Only the axis already chosen is checked, so NotDefined always yields false and the
        /// length is added.
        /// </summary>
        private static bool IsExtrusionBackward(ExtrudedSurface extrudedSurface, EnumCoordinate enumCoordinate)
        {
            var sweepVector = extrudedSurface.Sweep.Vector3D;

            if (enumCoordinate == EnumCoordinate.XCoordinate && AreVectorsOpposite(sweepVector, Vector3D.UnitX))
            {
                return true;
            }
            if (enumCoordinate == EnumCoordinate.YCoordinate && AreVectorsOpposite(sweepVector, Vector3D.UnitY))
            {
                return true;
            }
            if (enumCoordinate == EnumCoordinate.ZCoordinate && AreVectorsOpposite(sweepVector, Vector3D.UnitZ))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only logs a warning and does not throw, so the caller continues with whatever values it
        /// has.
        /// </summary>
        private static void LogError(DescriptionBase extrudedSurface)
        {
            OcxLogger.LogWarning($"Error in converting base curve for ExtrudedSurface (" +
                                 $"{ItemInfoFormatter.DescriptionInfo(extrudedSurface)})", null);
        }

        /// <summary>
        /// The base transformation is always identity for this converter.
        /// </summary>
        public ExtrudedSurfaceConverterLight(StructuralPart model,
                               IGeometryAsyncService geometryService,
                               Vessel vessel,
                               IOcxConverterFactory dexConverterFactory,
                               GeometryPart geometryPart)
            : base(model, geometryService, vessel, dexConverterFactory, Matrix3D.Identity)
        {
            this.GeometryPart = geometryPart;
        }

        /// <summary>
        /// No checks are made before conversion; Convert reports its own problems by logging.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}
