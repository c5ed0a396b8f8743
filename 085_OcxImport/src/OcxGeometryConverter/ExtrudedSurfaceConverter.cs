/*
 * Turns an OCX extruded surface into a piecewise-plane cylinder surface concept on the model.
 * Convert first gets the base curve as world-coordinate points from a curve converter made by the
 * factory. It then matches the sweep vector to the X, Y or Z axis. The extrusion starts at the
 * base curve's first point on that axis and ends at that value plus or minus the sweep length,
 * depending on whether the sweep points against the axis. Bad input is logged, sent to import
 * diagnostics and gives null instead of a surface.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Commands;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using System.Linq;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;

namespace OcxImport.OcxGeometryConverter
{
    public class ExtrudedSurfaceConverter : DexConverterBase
    {
        /// <summary>
        /// This converter takes no transformation of its own; the base receives Matrix3D.Identity.
        /// </summary>
        public ExtrudedSurfaceConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory) : base(model, geometryService, vessel, dexConverterFactory, Matrix3D.Identity)
        {
        }

        public SurfaceConceptBase Convert(ExtrudedSurface extrudedSurface)
        {
            // A sweep curve is only reported. Conversion goes on with the straight Sweep vector,
            // and the sweep curve itself is not read.
            if (extrudedSurface.SweepCurve != null)
            {
                OcxLogger.LogWarning("Import of SweepCurve not supported yet.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.InconsistentAttributeSettings, Model, extrudedSurface,
                    "Import of SweepCurve not supported yet");
            }

            var baseCurve = GetBaseCurve(extrudedSurface);
            // The problem is reported and no surface is built, since GetExtrudeStartCoordinate
            // reads the first point.
            if (baseCurve.Count < 2)
            {
                LogError(extrudedSurface);
                 ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.MalformedGeometry, Model, extrudedSurface,
                    "Error in converting base curve for ExtrudedSurface");
                return null;
            }

            // A missing sweep vector is reported and no surface is built, since the later code
            // reads the sweep vector.
            if (extrudedSurface.Sweep?.Vector3D == null)
            {
                LogError(extrudedSurface);
                 ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.MalformedGeometry, Model, extrudedSurface,
                    "Error in converting base curve for ExtrudedSurface");
                return null;
            }

            // Example: a sweep vector (0, -2, 0) is parallel to UnitY, so the axis is Y; a vector
            // tilted off every axis gives Unspecified.
            EnumCoordinate enumCoordinate = GetEnumCoordinate(extrudedSurface);
            // With Unspecified, the start stays 0 after the error is reported, and the surface is
            // still created.
            double extrudeStartCoordinate =
                GetExtrudeStartCoordinate(extrudedSurface, Model, baseCurve, enumCoordinate);
            // Example: the base curve starts at (12.5, 3, 4) and the sweep is (0, -2, 0) with
            // LengthInM 2. The axis is Y and the start is 3. The sweep points against UnitY, so
            // the length is subtracted and the end is 1.
            double extrudeEndCoordinate = extrudeStartCoordinate +
                                          (IsExtrusionBackward(extrudedSurface, enumCoordinate)
                                              ? -1 * extrudedSurface.Sweep.LengthInM
                                              : extrudedSurface.Sweep.LengthInM);

            // The start and end go in as metre strings built by ToLengthString, here "3m" and
            // "1m".
            var res = CreateCylinderCommand.CreatePiecewisePlaneCylinder(Model,
                extrudedSurface.GetName(),
                enumCoordinate,
                ToLengthString(extrudeStartCoordinate),
                ToLengthString(extrudeEndCoordinate),
                baseCurve,
                false,
                true);
            
            return res;
        }

        /// <summary>
        /// Returns an empty list when the curve converter reports more than one unsorted segment.
        /// Convert then treats it as a too-short curve and returns null, so that case reaches
        /// diagnostics under two categories.
        /// </summary>
        private List<PointInput> GetBaseCurve(ExtrudedSurface extrudedSurface)
        {
            var curveConveter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(extrudedSurface.BaseCurve);

            var segments = curveConveter.GetUnsortedSegmentsForReporting();
            // The property pattern is false for a null list, so a null segment list is treated as
            // sortable.
            if (segments is { Count: > 1 })
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.SurfaceExtrusionFailedOnSortingOfCurves, Model, extrudedSurface,
                        "Error sorting curve segments in surface extrusion");
                return new List<PointInput>();
            }

            // Each world point becomes a new PointInput with the same X, Y and Z.
            return curveConveter.ConvertToPointsInWorldCoord().Select(x => new PointInput(x.X, x.Y, x.Z)).ToList();
        }

        /// <summary>
        /// Precondition: baseCurve has at least one point, which Convert ensures by rejecting
        /// curves with fewer than two.
        /// </summary>
        private static double GetExtrudeStartCoordinate(ExtrudedSurface extrudedSurface, StructuralPart model, List<PointInput> baseCurve, EnumCoordinate enumCoordinate)
        {
            var startPoint = (Point3D)baseCurve[0];

            double extrudeStartCoordinate = 0;
            switch (enumCoordinate)
            {
                case EnumCoordinate.Unspecified:
                    LogError(extrudedSurface);
                     ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.SurfaceExtrusionFailedOnSortingOfCurves, model, extrudedSurface,
                        "Error during conversion of stiffeners of panel");
                    break;
                case EnumCoordinate.X:
                    extrudeStartCoordinate = startPoint.X;
                    break;
                case EnumCoordinate.Y:
                    extrudeStartCoordinate = startPoint.Y;
                    break;
                case EnumCoordinate.Z:
                    extrudeStartCoordinate = startPoint.Z;
                    break;
                // Reached only for an EnumCoordinate value outside the four named ones.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return extrudeStartCoordinate;
        }

        /// <summary>
        /// Invariant culture keeps a dot as the decimal separator on any machine locale, e.g. 12.5
        /// becomes "12.5m" and not "12,5m".
        /// </summary>
        private static string ToLengthString(double extrudeStartCoordinate)
        {
            return extrudeStartCoordinate.ToString(CultureInfo.InvariantCulture) + "m";
        }

        /// <summary>
        /// Tests X, then Y, then Z, and stops at the first parallel axis; a sweep vector off all
        /// three stays Unspecified.
        /// </summary>
        private static EnumCoordinate GetEnumCoordinate(ExtrudedSurface extrudedSurface)
        {
            var sweepVector = extrudedSurface.Sweep.Vector3D;
            EnumCoordinate enumCoordinate = EnumCoordinate.Unspecified;
            if (AreVectorsParallel(sweepVector, Vector3D.UnitX))
            {
                enumCoordinate = EnumCoordinate.X;
            }
            else if (AreVectorsParallel(sweepVector, Vector3D.UnitY))
            {
                enumCoordinate = EnumCoordinate.Y;
            }
            else if (AreVectorsParallel(sweepVector, Vector3D.UnitZ))
            {
                enumCoordinate = EnumCoordinate.Z;
            }

            return enumCoordinate;
        }

        /// <summary>
        /// The squared cross product length is zero for parallel and antiparallel vectors, so (0,
        /// 0, -3) counts as parallel to UnitZ. Because v2 is a unit vector, the value equals v1's
        /// squared length times the squared sine of the angle, so the tolerance test depends on the
        /// sweep vector's length. A zero vector gives zero and is matched to X first.
        /// </summary>
        private static bool AreVectorsParallel(Vector3D v1, Vector3D v2)
        {
            return Vector3D.CrossProduct(v1, v2).LengthSquared < Tolerance.Snap;
        }

        /// <summary>
        /// A negative dot product means more than 90 degrees apart; for an axis-parallel sweep it
        /// means the sweep runs toward the axis's negative end.
        /// </summary>
        private static bool AreVectorsOpposite(Vector3D v1, Vector3D v2)
        {
            return Vector3D.DotProduct(v1, v2) < 0.0;
        }

        /// <summary>
        /// Only the axis chosen by GetEnumCoordinate is checked. Unspecified returns false, so the
        /// sweep length is then added.
        /// </summary>
        private static bool IsExtrusionBackward(ExtrudedSurface extrudedSurface, EnumCoordinate enumCoordinate)
        {
            var sweepVector = extrudedSurface.Sweep.Vector3D;
            if (enumCoordinate == EnumCoordinate.X && AreVectorsOpposite(sweepVector, Vector3D.UnitX))
            {
                return true;
            }

            if (enumCoordinate == EnumCoordinate.Y && AreVectorsOpposite(sweepVector, Vector3D.UnitY))
            {
                return true;
            }

            if (enumCoordinate == EnumCoordinate.Z && AreVectorsOpposite(sweepVector, Vector3D.UnitZ))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes a warning-level log entry that names the item; each caller pairs it with a
        /// diagnostics message.
        /// </summary>
        private static void LogError(DescriptionBase extrudedSurface)
        {
            OcxLogger.LogWarning("Error in converting base curve for ExtrudedSurface (" + ItemInfoFormatter.DescriptionInfo(extrudedSurface) + ")");
        }

        /// <summary>
        /// Adds no validation of its own; the input checks live in Convert.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}
