/*
 * Turns an OCX unbounded-geometry record into one surface concept of the structural model: a
 * positioned or referenced plane, a NURBS surface, an extruded surface, or a through-curves
 * surface fitted to limit curves. Before the surface is chosen, bounded Plane3D entries and every
 * cylinder, cone and sphere are turned into NURBS definitions, removed from their own lists and
 * appended to NurbsSurface, so the input record is changed in place. The surface type is then
 * picked in a fixed order: planar first, then NURBS, then extruded. GetXPositionInMeters reads the
 * same record, so its answer can differ before and after a conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using OBBEBEX.One.Geometry;

using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using GALDALOR.Commons.SurfaceGeometry.Model.OcxSurfaces;
using GALDALOR.Commons.SurfaceGeometry.Services;

using OcxImport.ExtensionMethods;

using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.Tools;

using Point3DS = GALDALOR.Commons.SurfaceGeometry.Point3DS;
using GALDALOR.Commons.SurfaceGeometry.Interfaces;

using GALDALOR.Commons.Plugin.Interfaces;

namespace OcxImport.OcxGeometryConverter
{
    /// <summary>
    /// Converts one UnboundedGeometry instance given at construction; concepts are created in
    /// OverrideModel when one is supplied, otherwise in the base Model.
    /// </summary>
    public class UnboundedGeometryConverter : DexConverterBase
    {
        /// <summary>
        /// The record being converted; conversion methods edit its Plane3D, Cylinder3D, Cone3D,
        /// Sphere3D and NurbsSurface lists.
        /// </summary>
        private OcxConceptModel.OcxConceptModel.UnboundedGeometry UnboundedGeometry { get; }

        /// <summary>
        /// Set only by the second constructor; when non-null, every Create*Concept helper builds
        /// its concept here instead of in Model.
        /// </summary>
        public GeometryPartConceptModel OverrideModel { get; private set; }

        /// <summary>
        /// Mesh density passed to SurfacePrepareOptions for surfaces built by
        /// ConvertWithLimitCurves.
        /// </summary>
        private const int SurfaceMeshCountU = 8;
        private const int SurfaceMeshCountV = 8;

        /// <summary>
        /// Uses the caller's name as given, whatever name the geometry itself carries.
        /// </summary>
        public SurfaceConceptBase Convert(string surfaceName, bool update)
        {
            return ConvertSurface(update, surfaceName);
        }

        /// <summary>
        /// Prefers the geometry's own name and falls back to panelName, which is an empty string
        /// when the caller omits it.
        /// </summary>
        public SurfaceConceptBase Convert(bool update, string panelName = "")
        {
            if (!UnboundedGeometry.TryToGetName(out var name))
            {
                name = panelName;
            }
            return ConvertSurface(update, name);
        }

        /// <summary>
        /// Routes creation to OverrideModel when present so the new plane is owned by that model
        /// rather than the structural part.
        /// </summary>
        private SurfaceGeometryConcepts.PlaneObjectConcept CreatePlaneObjectConcept(string surfaceName)
        {
            if (OverrideModel != null)
            {
                return OverrideModel.CreatePlaneObjectConcept(surfaceName);
            }
            else
            {
                return Model.CreatePlaneObjectConcept(surfaceName);
            }
        }

        /// <summary>
        /// Same routing as CreatePlaneObjectConcept, for NURBS surfaces.
        /// </summary>
        private SurfaceNurbsConcept CreateSurfaceNurbsConcept(string surfaceName)
        {
            if (OverrideModel != null)
            {
                return OverrideModel.CreateSurfaceNurbsConcept(surfaceName);
            }
            else
            {
                return Model.CreateSurfaceNurbsConcept(surfaceName);
            }
        }

        /// <summary>
        /// Chooses a result in priority order: planar geometry, then NURBS patches, then the first
        /// extruded surface, otherwise ArgumentException; when update is true the result's geometry
        /// is built before returning.
        /// </summary>
        private SurfaceConceptBase ConvertSurface (bool update, string surfaceName)
        {
            // Must run first: after it, bounded planes and every cylinder, cone and sphere have
            // moved into NurbsSurface, so only Plane3D entries without face boundary curves still
            // reach the planar branch.
            ConvertOcxSurfaceToNurbs();

            // Extruded surfaces combined with other types are only reported; conversion still
            // continues, and the planar or NURBS branch wins over the extruded one.
            if (ValidExtrudedSurfaceExists() && (ValidPlanarGeometryExists() || ValidNurbsExists() || ValidSurfaceRefExists()))
            {
                OcxLogger.LogWarning("Mixing ExtrudedSurface with surfaces of other types not implemented.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Geometry, Model, "Mixing ExtrudedSurface with surfaces of other types not implemented");
            }

            SurfaceConceptBase result;

            // Plane3D takes precedence over RefPlane, and only the first entry of either list is
            // used.
            if (ValidPlanarGeometryExists())
            {
                SurfaceGeometryConcepts.PlaneObjectConcept plane = null;

                if (ValidPlane3DExists())
                {
                    // An origin-type plane takes its origin point and normal straight from the
                    // first Plane3D.
                    plane = CreatePlaneObjectConcept(surfaceName);

                    plane.PlaneType = EnumPlaneType.Origin;
                    CopyCoordinatesToFrom(plane.CreatePoint(), UnboundedGeometry.Plane3D.First().Origin);
                    plane.Normal = UnboundedGeometry.Plane3D.First().Normal;
                }
                else if (ValidRefPlaneExists())
                {
                    // A reference plane is reused from the model when a surface there already
                    // references it; otherwise a new plane is created carrying the reference's id,
                    // name and parsed GUID.
                    var refPlane = UnboundedGeometry.RefPlane.First();

                    if (!TryToFindPlaneInModel(refPlane, out plane))
                    {
                        plane = CreatePlaneObjectConcept(surfaceName);
                        // A GuidRef that does not parse as a GUID is stored as Guid.Empty instead
                        // of failing the import.
                        plane.ExternalReference = new ExternalReference { ID = refPlane.Id, GuidID = Guid.TryParse(refPlane.GuidRef, out var guid) ? guid : Guid.Empty, Name = refPlane.Name };                        
                    }
                    // The OCX axis names the plane normal, so Z maps to the XY plane, Y to XZ and
                    // X to YZ; any other value leaves the enum's default.
                    var intersectPlane = default(EnumIntersectPlane);
                    if (refPlane.IntersectPlane == PlaneTypeEnum.Z)
                    {
                        intersectPlane = EnumIntersectPlane.XY;
                    }
                    else if (refPlane.IntersectPlane == PlaneTypeEnum.Y)
                    {
                        intersectPlane = EnumIntersectPlane.XZ;
                    }
                    else if (refPlane.IntersectPlane == PlaneTypeEnum.X)
                    {
                        intersectPlane = EnumIntersectPlane.YZ;
                    }
                    
                    // Position-type planes are described by axis plus a distance along it, taken
                    // from the reference plane's position value.
                    plane.PlaneType = EnumPlaneType.Position;
                    plane.Axis = intersectPlane;
                    plane.PlaneValue = new LengthParameter(refPlane.GetPositionValue());
                }

                result = plane;
            }
            else if (ValidNurbsExists())
            {
                // All NURBS patches are converted into one surface concept, each converter adding
                // its patch to the same target.
                var surface = CreateSurfaceNurbsConcept(surfaceName);
                foreach (var nurbsSurfaceDefinition in UnboundedGeometry.NurbsSurface)
                {
                    DexConverterFactory.Create<NurbsSurfaceConverter>(nurbsSurfaceDefinition, surface).Convert();
                    // The first patch that defines a point on surface sets it; later patches never
                    // overwrite a value already set.
                    if (!Point3D.IsUndefined(nurbsSurfaceDefinition.PointOnSurface) && Point3D.IsUndefined(surface.PointOnSurface))
                    {
                        surface.PointOnSurface = nurbsSurfaceDefinition.PointOnSurface;
                    }
                }
                result = surface;
            }
            else if (ValidExtrudedSurfaceExists())
            {
                // Only the first extruded surface is converted; extra ones produce a warning and a
                // diagnostics entry.
                if (UnboundedGeometry.ExtrudedSurface.Count > 1)
                {
                    OcxLogger.LogWarning("Multiple ExtrudedSurfaces not supported. Only the first surface is imported.");
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Geometry, Model, "Multiple ExtrudedSurfaces not supported. Only the first surface is imported");
                }

                result = DexConverterFactory.Create<ExtrudedSurfaceConverter>().Convert(UnboundedGeometry.ExtrudedSurface.First());
            }
            else
            {
                throw new ArgumentException("Invalid UnboundedGeometryDefinition.");
            }

            // The null-conditional guards the case where a reference-plane lookup finds a surface
            // that is not a plane.
            if (update)
            {
                result?.BuildGeometry(GeometryAsyncService.Service);
            }

            return result;
        }

        /// <summary>
        /// Searches the model's surfaces for one whose external reference points at refPlane and
        /// returns it cast to a plane concept.
        /// </summary>
        private bool TryToFindPlaneInModel(EntityBase refPlane, out SurfaceGeometryConcepts.PlaneObjectConcept planeSurface)
        {
            planeSurface = null;
            // The lambda tolerates null entries in Surfaces by passing a null reference to
            // IsReferencedBy.
            var plane = Model.Surfaces.FirstOrDefault(x => refPlane.IsReferencedBy(x?.ExternalReference));
            if (plane == null)
            {
                return false;
            }

            planeSurface = plane as SurfaceGeometryConcepts.PlaneObjectConcept;
            return true;
        }

        /// <summary>
        ///  Any surfaces other than NURBS need to be converted
        /// </summary>
        private void ConvertOcxSurfaceToNurbs()
        {
            // New NURBS definitions are gathered here and appended only at the end, so
            // NurbsSurface is never created empty.
            var nurbsSurfaces = new List<OcxConceptModel.OcxConceptModel.NurbsSurface>();

            // Only planes with at least one face boundary curve are converted here; their boundary
            // box gives the patch extent.
            foreach (var plane3d in GetPlane3DsIfHaveFaceBoundaryCurves())
            {
                GetBoundingBoxMinMax(plane3d, out var minBoundingBoxPoint, out var maxBoundingBoxPoint);

                // With one normal component near zero the box centre stays on the plane, so it
                // becomes the origin; for a plane tilted in all three axes the centre can lie off
                // the plane and is projected onto it.
                if (Math.Abs(plane3d.Normal.X) < Tolerance.Default ||
                    Math.Abs(plane3d.Normal.Y) < Tolerance.Default ||
                    Math.Abs(plane3d.Normal.Z) < Tolerance.Default)
                {
                    plane3d.Origin = MoveOriginToHalfDistance(maxBoundingBoxPoint, minBoundingBoxPoint);
                }
                else
                {
                    Plane currentPlane = new Plane(plane3d.Origin, plane3d.Normal);
                    var newOrigin = MoveOriginToHalfDistance(maxBoundingBoxPoint, minBoundingBoxPoint);
                    plane3d.Origin = currentPlane.GetProjectedPoint(newOrigin);
                }

                var plane3DConverter = new OcxPlane3D(plane3d.Normal, plane3d.Origin)
                {
                    MinBoundingBoxPoint = minBoundingBoxPoint,
                    MaxBoundingBoxPoint = maxBoundingBoxPoint
                };

                // Planes are flagged IsPlane; cylinders, cones and spheres below pass false.
                nurbsSurfaces.Add(TransformToNurbs(plane3DConverter, plane3d, true));
                // Removing the source entry keeps each surface from being converted twice; the
                // getters return array snapshots, so removal does not disturb the loop.
                UnboundedGeometry.Plane3D.Remove(plane3d);
            }

            foreach (var cylinder3D in GetCylinders3Ds())
            {
                // A rotation of 0 is used when no seam can be found in the boundary curves.
                double rotation = CylinderBasePlaneRotationIfHaveFaceBoundaryCurves(cylinder3D);

                var cylinderConverter = new OcxCylinder3D(cylinder3D.Origin, cylinder3D.Axis, cylinder3D.Radius,
                    cylinder3D.Height, rotation);

                nurbsSurfaces.Add(TransformToNurbs(cylinderConverter, cylinder3D, false));
                UnboundedGeometry.Cylinder3D.Remove(cylinder3D);
            }

            foreach (var cone3D in GetCones3Ds())
            {
                var cone = new OcxCone3D(cone3D.Origin, cone3D.Tip, cone3D.TipRadius,cone3D.BaseRadius);
                nurbsSurfaces.Add(TransformToNurbs(cone, cone3D, false));
                UnboundedGeometry.Cone3D.Remove(cone3D);
            }

            foreach (var sphere3D in GetSpheres3Ds())
            {
                var sphere = new OcxSphere3D(sphere3D.Origin, sphere3D.RadiusInMeters);
                nurbsSurfaces.Add(TransformToNurbs(sphere, sphere3D, false));
                UnboundedGeometry.Sphere3D.Remove(sphere3D);
            }

            // With nothing converted, the NurbsSurface list is left exactly as it was, including
            // null.
            if (!nurbsSurfaces.Any())
            {
                return;
            }

            if (UnboundedGeometry.NurbsSurface == null)
            {
                UnboundedGeometry.NurbsSurface = new List<OcxConceptModel.OcxConceptModel.NurbsSurface>();
            }

            UnboundedGeometry.NurbsSurface.AddRange(nurbsSurfaces);
        }

        /// <summary>
        /// These getters copy the lists into arrays so callers can remove items from the originals
        /// while iterating; a null geometry or list gives an empty array.
        /// </summary>
        private IEnumerable<OcxConceptModel.OcxConceptModel.Cylinder3D> GetCylinders3Ds()
        {
            return UnboundedGeometry?.Cylinder3D?.ToArray() ?? new OcxConceptModel.OcxConceptModel.Cylinder3D[0];
        }

        private IEnumerable<OcxConceptModel.OcxConceptModel.Cone3D> GetCones3Ds()
        {
            return UnboundedGeometry?.Cone3D?.ToArray() ?? new OcxConceptModel.OcxConceptModel.Cone3D[0];
        }

        private IEnumerable<OcxConceptModel.OcxConceptModel.Sphere3D> GetSpheres3Ds()
        {
            return UnboundedGeometry?.Sphere3D?.ToArray() ?? new OcxConceptModel.OcxConceptModel.Sphere3D[0];
        }

        /// <summary>
        /// Planes without boundary curves are left out, so they stay in Plane3D and are handled as
        /// unbounded planes.
        /// </summary>
        private IEnumerable<OcxConceptModel.OcxConceptModel.Plane3D> GetPlane3DsIfHaveFaceBoundaryCurves()
        {
            return UnboundedGeometry?.Plane3D?.Where(x => x.FaceBoundaryCurve != null && x.FaceBoundaryCurve.Any()).ToArray() ?? new OcxConceptModel.OcxConceptModel.Plane3D[0];
        }

        /// <summary>
        /// Finds the cylinder seam: a straight two-point boundary segment parallel to the axis that
        /// appears twice, once in each direction or twice the same way. The start angle is measured
        /// from the seam's first point.
        /// </summary>
        private double CylinderBasePlaneRotationIfHaveFaceBoundaryCurves(OcxConceptModel.OcxConceptModel.Cylinder3D cylinder3D)
        {
            // Missing cylinder, curves or an empty curve list give rotation 0.
            if (cylinder3D is null || cylinder3D.FaceBoundaryCurve is null || cylinder3D.FaceBoundaryCurve.Count == 0)
            {
                return 0;
            }

            // sideCounter reaches 2 when the stored side is met a second time at the same position
            // within snap tolerance.
            int sideCounter = 0;
            var sidePoints = new List<Point3D>(2);

            foreach (var curve in cylinder3D.FaceBoundaryCurve)
            {
                // Points come straight from the curve converter without
                // ItemLocalToWorldTransformation, unlike the bounding-box calculation.
                var converter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve);
                var unsortedSegments = converter.GetUnsortedSegmentsForReporting();
                // More than one unsorted segment means the curve could not be ordered; a
                // diagnostics entry is sent and rotation 0 is returned.
                if (unsortedSegments != null && unsortedSegments.Count > 1)
                {
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.CurveDataMissing, Model, cylinder3D, "Error sorting curve segments in cylinder rotation");
                    return 0;
                }

                var curvePointsWorld = converter.ConvertToPointsInWorldCoord();

                // Only straight two-point segments can be seam lines; curved segments are ignored.
                if (curvePointsWorld.Count == 2)
                {
                    Vector3D v1v2 = new Vector3D(curvePointsWorld[1].X - curvePointsWorld[0].X, curvePointsWorld[1].Y - curvePointsWorld[0].Y, curvePointsWorld[1].Z - curvePointsWorld[0].Z).Normalized();
                    // The segment direction is normalized so it compares directly with the axis,
                    // accepting either orientation.
                    if (v1v2 == cylinder3D.Axis || v1v2 == cylinder3D.Axis * -1)
                    {
                        // The first side is stored start to end along the axis: a segment running
                        // from B to A against the axis is kept as A, B, so sidePoints[0] is always
                        // the end nearer the axis origin direction.
                        if (sidePoints.Count == 0)
                        {
                            if (v1v2 == cylinder3D.Axis)
                            {
                                sidePoints.AddRange(curvePointsWorld);
                            }
                            else
                            {
                                sidePoints.Add(curvePointsWorld[1]);
                                sidePoints.Add(curvePointsWorld[0]);
                            }

                            sideCounter++;
                        }
                        else
                        {
                            // A later side counts only if both endpoints coincide with the stored
                            // ones in either order; a parallel line elsewhere on the cylinder is
                            // not counted.
                            if ((sidePoints[0].DistanceToSquared(curvePointsWorld[0]) < Tolerance.SnapSquared &&
                                 sidePoints[1].DistanceToSquared(curvePointsWorld[1]) < Tolerance.SnapSquared) ||
                                (sidePoints[0].DistanceToSquared(curvePointsWorld[1]) < Tolerance.SnapSquared &&
                                 sidePoints[1].DistanceToSquared(curvePointsWorld[0]) < Tolerance.SnapSquared))
                            {
                                sideCounter++;
                            }
                        }
                    }
                }

                if (sideCounter == 2) break;
            }

            // Example: boundary lines A to B and then B to A along the axis give sideCounter 2 and
            // an angle computed from A; one match or none gives 0.
            return sideCounter == 2 ? OcxCylinder3D.CalculateRotationStartAngle(sidePoints[0], cylinder3D.Origin, cylinder3D.Axis) : 0;
        }

        /// <summary>
        /// Planes without boundary curves get default points for both corners; the caller only
        /// passes planes that have curves.
        /// </summary>
        private void GetBoundingBoxMinMax(OcxConceptModel.OcxConceptModel.Plane3D plane3D, out Point3D minBoundingBoxPoint, out Point3D maxBoundingBoxPoint)
        {
            if (plane3D.FaceBoundaryCurve != null && plane3D.FaceBoundaryCurve.Any())
            {
                GetBoundingBoxFromCurves(plane3D.FaceBoundaryCurve, out minBoundingBoxPoint, out maxBoundingBoxPoint);
            }
            else
            {
                minBoundingBoxPoint = default(Point3D);
                maxBoundingBoxPoint = default(Point3D);
            }
        }

        /// <summary>
        /// Generates the control net, then copies it and the source surface's identity fields into
        /// a new OCX NurbsSurface.
        /// </summary>
        private static OcxConceptModel.OcxConceptModel.NurbsSurface TransformToNurbs(NurbsConvertible nurbsConvertibleSurface, OcxConceptModel.OcxConceptModel.Attributes.SurfaceBase ocxSurface, bool isPlane)
        {
            nurbsConvertibleSurface.TransformToNurbs();
            return CreateNurbsSurface(nurbsConvertibleSurface, ocxSurface, isPlane);
        }

        /// <summary>
        /// Returns the midpoint of the box diagonal, e.g. min (0,0,0) and max (4,2,0) give (2,1,0).
        /// </summary>
        private static Point3D MoveOriginToHalfDistance(Point3D maxPoint, Point3D minPoint)
        {
            Vector3D diagonal = maxPoint - minPoint;
            return minPoint + 0.5 * diagonal;
        }

        /// <summary>
        /// Builds an axis-aligned box over every world-space point of every boundary curve, using
        /// ItemLocalToWorldTransformation for the conversion.
        /// </summary>
        private void GetBoundingBoxFromCurves(IEnumerable<OcxConceptModel.OcxConceptModel.OcxCurve> curves, out Point3D minBoundingBoxPoint, out Point3D maxBoundingBoxPoint)
        {
            // Each min starts at MaxValue and each max at MinValue, so the first point replaces
            // all six.
            double minX = Double.MaxValue;
            double minY = Double.MaxValue;
            double minZ = Double.MaxValue;
            double maxX = Double.MinValue;
            double maxY = Double.MinValue;
            double maxZ = Double.MinValue;

            foreach (var curve in curves)
            {
                var converter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve, ItemLocalToWorldTransformation);
                var unsortedSegments = converter.GetUnsortedSegmentsForReporting();
                // A curve whose segments cannot be ordered aborts the whole box: both corners
                // become default points and a diagnostics entry names the curve.
                if (unsortedSegments != null && unsortedSegments.Count > 1)
                {
                    ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.GeominfoError, Model, curve, "Error sorting curve in unbounded geometry");
                    minBoundingBoxPoint = default(Point3D);
                    maxBoundingBoxPoint = default(Point3D);
                    return;
                }

                var curvePointsWorld = converter.ConvertToPointsInWorldCoord();
                foreach (var point in curvePointsWorld)
                {
                    minX = Math.Min(minX, point.X);
                    minY = Math.Min(minY, point.Y);
                    minZ = Math.Min(minZ, point.Z);
                    maxX = Math.Max(maxX, point.X);
                    maxY = Math.Max(maxY, point.Y);
                    maxZ = Math.Max(maxZ, point.Z);
                }
            }

            minBoundingBoxPoint = new Point3D(minX, minY, minZ);
            maxBoundingBoxPoint = new Point3D(maxX, maxY, maxZ);
        }

        /// <summary>
        /// Besides the net and knots, the new surface keeps the source's boundary curves, name, id,
        /// description, area, GUID and point on surface.
        /// </summary>
        private static OcxConceptModel.OcxConceptModel.NurbsSurface CreateNurbsSurface(NurbsConvertible nurbsConvertibleSurface, OcxConceptModel.OcxConceptModel.Attributes.SurfaceBase ocxSurface, bool isPlane)
        {
            // The converter's knot lists are extended with 0 at the front and 1 at the end, e.g.
            // 0,0,1,1 becomes 0,0,0,1,1,1, six knots.
            var uKnots = nurbsConvertibleSurface.GetUKnots().ToList();
            var vKnots = nurbsConvertibleSurface.GetVKnots().ToList();
            uKnots.Insert(0, 0.0);
            vKnots.Insert(0, 0.0);
            uKnots.Add(1);
            vKnots.Add(1);

            return new OcxConceptModel.OcxConceptModel.NurbsSurface()
            {
                ControlPoints3D = SetControlPoints(nurbsConvertibleSurface),
                UKnotVector = uKnots,
                VKnotVector = vKnots,
                UNurbsProperties = SetUvProperties(nurbsConvertibleSurface.USize, uKnots.Count),
                VNurbsProperties = SetUvProperties(nurbsConvertibleSurface.VSize, vKnots.Count),
                FaceBoundaryCurve = ocxSurface.FaceBoundaryCurve,
                Name = ocxSurface.Name,
                Id = ocxSurface.Id,
                Description = ocxSurface.Description,
                AreaInMeters = ocxSurface.AreaInMeters,
                GuidRef = ocxSurface.GuidRef,
                PointOnSurface = ocxSurface.PointOnSurface,
                IsPlane = isPlane
            };
        }

        /// <summary>
        /// Every converted surface is written as an open definition whose knot count is that of the
        /// clamped knot vector and whose degree follows from it: size 2 with 4 knots is degree 1.
        /// </summary>
        private static NurbsProperties SetUvProperties(int size, int numberOfKnots)
        {
            return new NurbsProperties()
            {
                NumberOfControlPoints = size,
                NumberOfKnots = numberOfKnots,
                Form = "Open",
                Degree = numberOfKnots - size - 1
            };
        }

        /// <summary>
        /// Flattens the U by V net row by row, U outer and V inner, so point (u,v) lands at index
        /// u*VSize+v; weights are read at the same indices as points.
        /// </summary>
        private static List<ControlPt3D> SetControlPoints(NurbsConvertible ocxPlane3D)
        {
            var controlPt3DList = new List<ControlPt3D>();
            var points = ocxPlane3D.GetControlPoints();
            var weights = ocxPlane3D.GetWeights();
            for (var u = 0; u < ocxPlane3D.USize; u++)
            {
                for (var v = 0; v < ocxPlane3D.VSize; v++)
                {
                    controlPt3DList.Add(new ControlPt3D() {Point = points[u][v], Weight = weights[u][v]});
                }
            }

            return controlPt3DList;
        }

        /// <summary>
        /// Gives a representative X: a referenced surface is resolved and asked recursively, a
        /// plane returns its origin X or reference-plane position, and NURBS return the plain
        /// average X of all control points across all patches.
        /// </summary>
        public double GetXPositionInMeters()
        {
            // Referenced surface
            if (ValidSurfaceRefExists())
            {
                // The referenced surface is resolved from the vessel's reference surfaces and
                // handled by a new converter of the same type.
                var surfaceProvider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, this.DexConverterFactory, Model);
                var refSurface = surfaceProvider.GetFromReferenceSurfaces(UnboundedGeometry.SurfaceRef, out var copyId);
                var unboundedGeometryConverter = DexConverterFactory.Create<UnboundedGeometryConverter>(refSurface);
                return unboundedGeometryConverter.GetXPositionInMeters();
            }

            // Plane Surfaces
            if (ValidPlanarGeometryExists())
            {
                // Only the first Plane3D or RefPlane is read; the RefPlane position value is
                // returned whatever its axis.
                if (ValidPlane3DExists())
                {
                    var planeDefinition = UnboundedGeometry.Plane3D.First();
                    var x = planeDefinition.Origin.X;
                    return x;
                }
                if (ValidRefPlaneExists())
                {
                    var refPlane = UnboundedGeometry.RefPlane.First();
                    return refPlane.GetPositionValue();
                }

                throw new ArgumentException("Error in getting XPosition from Plane3D.");
            }

            // Nurbs surfaces
            if (ValidNurbsExists())
            {
                // Example: control-point X values 10, 10, 12 and 12 average to 11, unweighted;
                // Average throws when no control points are collected.
                var xPositions = new List<double>();
                foreach (var nurbsSurfaceSurface in UnboundedGeometry.NurbsSurface)
                {
                    var nurbsSurfaceConverter = DexConverterFactory.Create<NurbsSurfaceConverter>(nurbsSurfaceSurface, null);
                    xPositions.AddRange(nurbsSurfaceConverter.GetControlPoints3D().Cast<Point3DS>().Select(x => x.X));
                }
                var avgX = xPositions.Average();
                return avgX;
            }

            throw new ArgumentException("Invalid UnboundedGeometryDefinition.");
        }

        /// <summary>
        /// A surface reference counts only when present and typed as an OCX surface.
        /// </summary>
        private bool ValidSurfaceRefExists()
        {
            return UnboundedGeometry.SurfaceRef != null && UnboundedGeometry.SurfaceRef.RefType == RefType.eocx_Surface;
        }

        /// <summary>
        /// Same OverrideModel routing as the other Create*Concept helpers, for through-curves
        /// surfaces.
        /// </summary>
        private SurfaceConcept CreateSurfaceConcept(string surfaceName)
        {
            if (OverrideModel != null)
            {
                return OverrideModel.CreateSurfaceConcept(surfaceName);
            }
            else
            {
                return Model.CreateSurfaceConcept(surfaceName);
            }
        }

        /// <summary>
        /// Builds a surface through the given limit curves instead of from the geometry itself;
        /// NURBS input only logs a bracket warning, and a single Plane3D first moves the curves
        /// onto that plane.
        /// </summary>
        public SurfaceConceptBase ConvertWithLimitCurves(string surfaceName, List<CurveConcept> limitCurves, bool update)
        {
            if (ValidNurbsExists())
            {
                LogNurbsBracketWarning();
            }

            SurfaceConcept surface = CreateSurfaceConcept(surfaceName);

            var surfaceDefinition = new ThroughCurvesSurfaceDefinition();
            surface.Definition = surfaceDefinition;

            // Plane3D[0] is read by the patch step, so this relies on the plane still being in
            // Plane3D, which ConvertOcxSurfaceToNurbs removes when it has boundary curves.
            if (UnboundedGeometry.IsSinglePlane3D())
            {
                CreateSurfacePlanePatch(limitCurves);
            }

            // Curves are added after projection so the definition holds their in-plane versions.
            limitCurves.ForEach(x => surfaceDefinition.Curves.Add(x));

            // The surface is meshed at 8 by 8 with the flag values given here.
            surface.PrepOptions = new SurfacePrepareOptions(SurfaceMeshCountU, SurfaceMeshCountV, true, false, true);

            if (update)
            {
                // GeometryService is cast with "as", so the build receives null when the service
                // is another implementation.
                surface.BuildGeometry(GeometryService as GeometryAsyncService);
            }

            return surface;
        }

        /// <summary>
        /// Moves limit curves to the surface plane if limit curves are not in the plane
        /// </summary>
        private void CreateSurfacePlanePatch(IEnumerable<CurveConcept> limitCurves)
        {
            // The plane is built from the first Plane3D's origin and normal.
            var planeObject = new PlaneObject(new PointObject(UnboundedGeometry.Plane3D[0].Origin),
                UnboundedGeometry.Plane3D[0].Normal);

            foreach (var limitCurve in limitCurves)
            {
                // A curve without segments has its geometry built first so its curve points exist
                // before projection.
                if (limitCurve.Curve.Segments.Count <= 0)
                {
                    limitCurve.BuildGeometry();
                }

                // Setting the projection plane first makes ProjectPoint below project onto this
                // plane.
                limitCurve.Curve.SetProjectionAndCurvePlaneFromPlaneObject(planeObject);

                var curvePoints = limitCurve.Curve.CurvePoints;

                // Points are projected only when at least one lies off the plane; in-plane curves
                // are left untouched.
                if (!curvePoints.ArePointsInPlane(planeObject))
                {
                    for (var i = 0; i < curvePoints.Count(); i++)
                    {
                        var cp = curvePoints[i];
                        // ProjectPoint updates a local copy, so it is written back into the list.
                        limitCurve.Curve.ProjectPoint(ref cp, false);
                        curvePoints[i] = cp;
                    }
                }

                // Non-relational concepts keep their own point list, so it is rebuilt from the
                // projected points and the curve geometry rebuilt from them.
                if (limitCurve is CurveConceptNonRelational curveConcept)
                {
                    curveConcept.CurvePoints.Clear();

                    foreach (var cp in limitCurve.Curve.CurvePoints)
                    {
                        curveConcept.CreateCurvePointConcept(cp);
                    }

                    curveConcept.BuildGeometry();
                }
            }
        }

        /// <summary>
        /// Both the log and the diagnostics entry name only the first NURBS patch, which must exist
        /// when this is called.
        /// </summary>
        private void LogNurbsBracketWarning()
        {
            OcxLogger.LogWarning(
                "Using NURBS surfaces for bracket not recommended. Use Plane3D instead. (first patch: " +
                ItemInfoFormatter.GeometryRepresentationInfo(UnboundedGeometry.NurbsSurface[0]) + ")");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Bracket, Model,
                UnboundedGeometry.NurbsSurface[0], "Using NURBS surfaces for bracket not recommended, use Plane3D instead");           
        }

        /// <summary>
        /// Each coordinate is wrapped in its own LengthParameter on the target point.
        /// </summary>
        private static void CopyCoordinatesToFrom(PointConcept targetPoint, Point3D sourcePoint)
        {
            targetPoint.X = new LengthParameter(sourcePoint.X);
            targetPoint.Y = new LengthParameter(sourcePoint.Y);
            targetPoint.Z = new LengthParameter(sourcePoint.Z);
        }

        /// <summary>
        /// Without an override model all concepts are created in the structural part passed as
        /// model.
        /// </summary>
        public UnboundedGeometryConverter(StructuralPart model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.UnboundedGeometry unboundedGeometry) :
            base(model, geometryService, vessel, dexConverterFactory)
        {
            UnboundedGeometry = unboundedGeometry;
        }

        /// <summary>
        /// overrideModel receives every concept this converter creates, while Model is still used
        /// for lookups and diagnostics.
        /// </summary>
        public UnboundedGeometryConverter(StructuralPart model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel,
                                IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.UnboundedGeometry unboundedGeometry, GeometryPartConceptModel overrideModel) :
            base(model, geometryService, vessel, dexConverterFactory)
        {
            UnboundedGeometry = unboundedGeometry;
            OverrideModel = overrideModel;
        }

        /// <summary>
        /// True when either a usable RefPlane or any Plane3D exists; this drives both
        /// ConvertSurface and GetXPositionInMeters.
        /// </summary>
        private bool ValidPlanarGeometryExists()
        {
            return ValidRefPlaneExists() || ValidPlane3DExists();
        }

        private bool ValidPlane3DExists()
        {
            return UnboundedGeometry?.Plane3D != null && UnboundedGeometry.Plane3D.Any();
        }

        private bool ValidNurbsExists()
        {
            return UnboundedGeometry?.NurbsSurface != null && UnboundedGeometry.NurbsSurface.Any();
        }

        /// <summary>
        /// Only the first RefPlane is checked, and it counts only when its IntersectPlane is set.
        /// </summary>
        private bool ValidRefPlaneExists()
        {
            return UnboundedGeometry?.RefPlane != null &&
                   UnboundedGeometry.RefPlane!.FirstOrDefault()?.IntersectPlane != null;
        }

        private bool ValidExtrudedSurfaceExists()
        {
            return UnboundedGeometry?.ExtrudedSurface != null && UnboundedGeometry.ExtrudedSurface.Any();
        }

        protected override void Validate()
        {
            throw new NotImplementedException();
        }
    }
}
