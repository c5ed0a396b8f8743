/*
 * Turns one unbounded OCX geometry definition into a single surface of the structural model,
 * building planes and surfaces through the geometry part. Before choosing a surface kind,
 * ConvertSurface rewrites the source geometry in place: bounded planes, cylinders, cones and
 * spheres become NURBS entries appended to the NURBS list and are removed from their own lists.
 * The first kind present then decides the result: a Plane3D or reference plane, else the NURBS
 * patches, else the first extruded surface; otherwise an ArgumentException is thrown. The external
 * reference comes from the primitive itself when no surface collection is given, and from the
 * collection otherwise. ConvertWithLimitCurves is a separate path that projects limit curves onto
 * a single Plane3D.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceConcepts;
using OcxConceptModel.OcxConceptModel;
using Vector3D = OBBEBEX.One.Geometry.Vector3D;
using Point3D = OBBEBEX.One.Geometry.Point3D;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.Model;
using GALDALOR.Commons.SurfaceGeometry.Model.OcxSurfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.ExtensionMethods;
using GALDALOR.Commons.Plugin.Service.Model;
using Plane = OBBEBEX.One.Geometry.Plane;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    /// <summary>
    /// This is the converter of Ocx geometry proxy for Nurbs surface to Nauticus surface proxy.
    /// </summary>
    public class SurfaceConverterLight : DexConverterBase
    {
        private const int SurfaceMeshCountU = 8;
        private const int SurfaceMeshCountV = 8;
        /// <summary>
        /// Source geometry; when a surface collection is supplied this is the collection's Surface.
        /// ConvertSurface changes its lists in place, so a second call sees the already converted
        /// NURBS entries rather than the original primitives.
        /// </summary>
        private UnboundedGeometry UnboundedGeometry { get; }
        /// <summary>
        /// When set, the resulting surface takes its external reference from this collection
        /// instead of from the individual primitive.
        /// </summary>
        private SurfaceCollection? SurfaceCollection { get; }
        /// <summary>
        /// Owner of the created surfaces; every conversion branch of ConvertSurface dereferences
        /// it, so it must be non-null before converting.
        /// </summary>
        public GeometryPart? GeometryPart { get; private set; }
        public Surface? Surface { get; private set; }
        /// <summary>
        /// Runs ConvertSurface and keeps the result in Surface, so callers can read it from the
        /// converter afterwards.
        /// </summary>
        public void Convert(bool update)
        {
            Surface = ConvertSurface(update);
        }

        public Surface ConvertSurface(bool update)
        {
            // Must run before the checks below: it moves bounded planes and all cylinders, cones
            // and spheres into the NURBS list, which changes what ValidPlane3DExists and
            // ValidNurbsExists report. A geometry whose only Plane3D has boundary curves therefore
            // ends in the NURBS branch, not the plane branch.
            ConvertOcxSurfaceToNurbs();

            // Only a warning: conversion continues, and because the planar and NURBS branches are
            // tried first, an extruded surface mixed with them is not converted.
            if (ValidExtrudedSurfaceExists())
            {
                if (ValidPlanarGeometryExists() || ValidNurbsExists() || ValidSurfaceRefExists())
                {
                    OcxLogger.LogWarning("Mixing ExtrudedSurface with surfaces of other types not implemented.");
                }
            }

            Surface surface;
            // Planar definitions take precedence over NURBS and extruded ones; a remaining
            // Plane3D, which has no boundary curves at this point, is used before a reference
            // plane.
            if (ValidPlanarGeometryExists())
            {
                PlaneObject planeObject = null;

                if (ValidPlane3DExists())
                {
                    // Only the first Plane3D is used; the plane is built from its origin and
                    // normal and added to the geometry part's surfaces.
                    planeObject = new PlaneObject(
                        new PointObject(UnboundedGeometry.Plane3D[0].Origin),
                        UnboundedGeometry.Plane3D[0].Normal)
                    { GeometryPart = GeometryPart! };

                    // Without a collection the plane is identified by the OCX element itself; a
                    // GuidRef that does not parse yields Guid.Empty rather than an exception.
                    if (SurfaceCollection == null)
                    {
                        planeObject.ExternalReference = new ExternalReference()
                        {
                            ID = UnboundedGeometry.Plane3D[0].Id,
                            GuidID = Guid.TryParse(UnboundedGeometry.Plane3D[0].GuidRef, out var guidId) ? guidId : Guid.Empty,
                            Name = UnboundedGeometry.Plane3D[0].Name
                        };
                    }

                    GeometryPart.Surfaces.Add(planeObject);
                }
                else if (ValidRefPlaneExists())
                {
                    // This conversion assumes only one RefPlane is specified for each UnboundedGeometry.
                    RefPlane ocxRefPlane = UnboundedGeometry.RefPlane!.First();
#nullable disable
                    // A plane already in the geometry part whose external reference matches this
                    // RefPlane is reused instead of creating a duplicate; only a newly created
                    // plane gets an external reference here.
                    if (!TryToFindPlaneInModel(ocxRefPlane, out planeObject))
                    {
                        planeObject = GeometryPart!.CreatePlane();

                        if (SurfaceCollection == null)
                        {
                            planeObject.ExternalReference = new ExternalReference()
                            {
                                ID = ocxRefPlane.Id,
                                GuidID = Guid.TryParse(ocxRefPlane.GuidRef, out var guidId) ? guidId : Guid.Empty,
                                Name = ocxRefPlane.Name
                            };
                        }
                    }
#nullable enable

                    // Maps the OCX axis to the coordinate plane perpendicular to it: a Y reference
                    // plane lies in XZ, X in YZ and Z in XY; any other value keeps OFFSET.
                    EnumIntersectPlane enumIntersectPlane = EnumIntersectPlane.OFFSET;

                    if (ocxRefPlane.IntersectPlane == PlaneTypeEnum.Y)
                    {
                        enumIntersectPlane = EnumIntersectPlane.XZ;
                    }
                    else if (ocxRefPlane.IntersectPlane == PlaneTypeEnum.X)
                    {
                        enumIntersectPlane = EnumIntersectPlane.YZ;
                    }
                    else if (ocxRefPlane.IntersectPlane == PlaneTypeEnum.Z)
                    {
                        enumIntersectPlane = EnumIntersectPlane.XY;
                    }

                    // The reused or new plane becomes an axis-bound intersect plane positioned by
                    // the RefPlane's position value.
                    planeObject.PlaneType = EnumPlaneType.INTERSECTPLANE;
                    planeObject.Axis = enumIntersectPlane;
                    planeObject.Value = ocxRefPlane.GetPositionValue();
                }

                surface = planeObject;
            }
            else if (ValidNurbsExists())
            {
                // Every entry in the NURBS list, including those produced from primitives, becomes
                // one trimmed patch of this single surface.
                surface = GeometryPart.CreateSurface();

                var trimmedPatches = new List<SurfaceTrimmedPatch>();

                foreach (var nurbsSurface in UnboundedGeometry.NurbsSurface!)
                {
                    var nurbsPatchConverterLight = DexConverterFactory.Create<NurbsPatchConverterLight>(nurbsSurface);
                    nurbsPatchConverterLight.Convert();
                    trimmedPatches.Add(nurbsPatchConverterLight.NurbsPatch);
                }

                // The collected patches are written into the new surface. Its external reference
                // comes from the first NURBS entry, which is an original NURBS surface whenever
                // one exists, because converted primitives are appended after them.
                DexConverterFactory.Create<NurbsSurfaceConverterLight>(trimmedPatches, surface).Convert();
                if (SurfaceCollection == null)
                {
                    surface.ExternalReference = new ExternalReference()
                    {
                        ID = UnboundedGeometry.NurbsSurface[0].Id,
                        GuidID = Guid.TryParse(UnboundedGeometry.NurbsSurface[0].GuidRef, out var guidId) ? guidId : Guid.Empty,
                        Name = UnboundedGeometry.NurbsSurface[0].Name
                    };
                }
            }
            else if (ValidExtrudedSurfaceExists())
            {
                if (UnboundedGeometry.ExtrudedSurface.Count > 1)
                {
                    OcxLogger.LogWarning("Multiple ExtrudedSurfaces not supported. Only the first surface is imported.");
                }

                // Only the first extruded surface is converted, by a converter created for the
                // geometry part.
                surface = DexConverterFactory.Create<ExtrudedSurfaceConverterLight>(GeometryPart!).Convert(UnboundedGeometry.ExtrudedSurface.First());

                if (SurfaceCollection == null)
                {
                    surface.ExternalReference = new ExternalReference()
                    {
                        ID = UnboundedGeometry.ExtrudedSurface.First().Id,
                        GuidID = Guid.TryParse(UnboundedGeometry.ExtrudedSurface.First().GuidRef, out var guidId) ? guidId : Guid.Empty,
                        Name = UnboundedGeometry.ExtrudedSurface.First().Name
                    };
                }
            }
            else
            {
                // Reached when nothing usable remains, for example only a RefPlane without
                // IntersectPlane, only a surface reference, or empty geometry.
                throw new ArgumentException("Invalid UnboundedGeometryDefinition.");
            }

            // The collection reference is applied only when the branch left none, so a reused
            // plane keeps the reference it was matched by.
            if (surface.ExternalReference == null && SurfaceCollection != null) // Surface part of SurfaceCollection
            {
                surface.ExternalReference = new ExternalReference()
                {
                    ID = SurfaceCollection.Id,
                    GuidID = Guid.TryParse(SurfaceCollection.GuidRef, out var guidId) ? guidId : Guid.Empty,
                    Name = SurfaceCollection.Name
                };
            }

            // Prepare runs only when the caller asks for an update.
            if (update)
            {
                surface.Prepare();
            }

            return surface;
        }

        /// <summary>
        /// Searches the geometry part for a surface whose external reference the given entity
        /// matches. It returns true whenever such a surface exists, with planeSurface holding it as
        /// a PlaneObject.
        /// </summary>
        private bool TryToFindPlaneInModel(EntityBase refPlane, out PlaneObject? planeSurface)
        {
            planeSurface = null;
            var existingSurface = GeometryPart!.Surfaces.FirstOrDefault(x => refPlane.IsReferencedBy(x?.ExternalReference));
            if (existingSurface == null)
            {
                return false;
            }

            planeSurface = existingSurface as PlaneObject;
            return true;
        }

        /// <summary>
        /// Rewrites the unbounded geometry in place. Plane3Ds with boundary curves get their origin
        /// recentred on the curves' bounding box and become NURBS flagged IsPlane; every cylinder,
        /// cone and sphere becomes NURBS as well. Each converted item is removed from its own list,
        /// and the new entries are appended to NurbsSurface, which is created if needed.
        /// </summary>
        private void ConvertOcxSurfaceToNurbs()
        {
            var convertedNurbs = new List<NurbsSurface>();

            // The getters return arrays, so removing items from the source lists inside these
            // loops does not disturb the enumeration.
            foreach (Plane3D plane in GetPlane3DsIfHaveFaceBoundaryCurves())
            {
                GetBoundingBoxMinMax(plane, out Point3D minBoundingBoxPoint, out Point3D maxBoundingBoxPoint);
                // With a near-zero normal component the bounding-box centre becomes the origin
                // directly; curves spanning (0,0,0) to (4,2,0) give (2,1,0). Otherwise the centre
                // is projected onto the original plane so the new origin stays on it.
                if (Math.Abs(plane.Normal.X) < Tolerance.Default 
                    || Math.Abs(plane.Normal.Y) < Tolerance.Default 
                    || Math.Abs(plane.Normal.Z) < Tolerance.Default) // if normal is zero on any axe => normal || given axe
                {
                    plane.Origin = MoveOriginToHalfDistance(maxBoundingBoxPoint, minBoundingBoxPoint);
                }
                else
                {
                    var rotatedPlane = new Plane(plane.Origin, plane.Normal);
                    Point3D origin = MoveOriginToHalfDistance(maxBoundingBoxPoint, minBoundingBoxPoint);
                    plane.Origin = rotatedPlane.GetProjectedPoint(origin);
                }
                
                var ocxPlane3D = new OcxPlane3D(plane.Normal, plane.Origin)
                {
                    MinBoundingBoxPoint = minBoundingBoxPoint,
                    MaxBoundingBoxPoint = maxBoundingBoxPoint
                };

                convertedNurbs.Add(TransformToNurbs(ocxPlane3D, plane, true));
                UnboundedGeometry.Plane3D!.Remove(plane);
            }

            foreach (Cylinder3D cylinder in GetCylinders3Ds())
            {
                // Passes a start angle taken from a straight boundary edge along the axis, or 0
                // when no edge qualifies.
                var cylinderBasePlaneRotation = CylinderBasePlaneRotationIfHaveFaceBoundaryCurves(cylinder);
                var ocxCylinder3D = new OcxCylinder3D(cylinder.Origin, cylinder.Axis, cylinder.Radius, cylinder.Height, cylinderBasePlaneRotation);
                convertedNurbs.Add(TransformToNurbs(ocxCylinder3D, cylinder, false));
                UnboundedGeometry.Cylinder3D!.Remove(cylinder);
            }

            foreach (Cone3D cone in GetCones3Ds())
            {
                var ocxCone3D = new OcxCone3D(cone.Origin, cone.Tip, cone.TipRadius, cone.BaseRadius);
                convertedNurbs.Add(TransformToNurbs(ocxCone3D, cone, false));
                UnboundedGeometry.Cone3D!.Remove(cone);
            }

            foreach (Sphere3D sphere in GetSpheres3Ds())
            {
                var ocxSphere3D = new OcxSphere3D(sphere.Origin, sphere.RadiusInMeters);
                convertedNurbs.Add(TransformToNurbs(ocxSphere3D, sphere, false));
                UnboundedGeometry.Sphere3D!.Remove(sphere);
            }

            // When nothing was converted the NurbsSurface list is left untouched, so a null list
            // stays null.
            if (!convertedNurbs.Any())
                return;

            UnboundedGeometry.NurbsSurface ??= new List<NurbsSurface>();
            UnboundedGeometry.NurbsSurface.AddRange(convertedNurbs);
        }

        private IEnumerable<Cylinder3D> GetCylinders3Ds() => UnboundedGeometry?.Cylinder3D?.ToArray() ?? Array.Empty<Cylinder3D>();

        private IEnumerable<Cone3D> GetCones3Ds() => UnboundedGeometry?.Cone3D?.ToArray() ?? Array.Empty<Cone3D>();

        private IEnumerable<Sphere3D> GetSpheres3Ds() => UnboundedGeometry?.Sphere3D?.ToArray() ?? Array.Empty<Sphere3D>();

        /// <summary>
        /// Only planes with at least one boundary curve qualify; planes without curves stay in
        /// Plane3D for the planar branch.
        /// </summary>
        private IEnumerable<Plane3D> GetPlane3DsIfHaveFaceBoundaryCurves() => UnboundedGeometry?.Plane3D?.Where(x => x.FaceBoundaryCurve != null && x.FaceBoundaryCurve.Any()).ToArray() ?? Array.Empty<Plane3D>();

        /// <summary>
        /// Looks for the straight edge running along the cylinder axis. Each boundary curve must be
        /// a single segment. The first two-point curve parallel to the axis in either direction is
        /// stored oriented along the axis, and a later one with the same endpoints in either order
        /// counts as its second occurrence. Exactly two matches give the start angle from the first
        /// stored point; anything else gives 0.
        /// </summary>
        private double CylinderBasePlaneRotationIfHaveFaceBoundaryCurves(Cylinder3D cylinder3D)
        {
            if (cylinder3D == null || cylinder3D.FaceBoundaryCurve == null || cylinder3D.FaceBoundaryCurve.Count == 0)
            {
                return 0.0;
            }

            int faceBoundaryCurvesCount = 0;
            var circlePlanePoints = new List<Point3D>();
            foreach (OcxCurve curve in cylinder3D.FaceBoundaryCurve)
            {
                var converter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve);
                var curves = converter.GetUnsortedSegmentsForReporting();
                // Any boundary curve with more than one segment ends the search with 0.
                if (curves != null && curves.Count > 1)
                {
                    return 0.0;
                }

                var points = converter.ConvertToPointsInWorldCoord();
                if (points.Count == 2)
                {
                    var axisVector = new Vector3D(points[1].X - points[0].X, points[1].Y - points[0].Y, points[1].Z - points[0].Z).Normalized();
                    // Directions are compared with the vector == operator against the axis and its
                    // negation; curves in any other direction are ignored.
                    if (axisVector == cylinder3D.Axis || axisVector == cylinder3D.Axis * -1)
                    {
                        if (circlePlanePoints.Count == 0)
                        {
                            if (axisVector == cylinder3D.Axis)
                            {
                                circlePlanePoints.AddRange(points);
                            }
                            else
                            {
                                // The reversed order stores the edge in axis direction, so
                                // circlePlanePoints[0] is the start of the edge along the axis.
                                circlePlanePoints.Add(points[1]);
                                circlePlanePoints.Add(points[0]);
                            }
                            faceBoundaryCurvesCount += 1;
                        }
                        else if (circlePlanePoints[0].DistanceToSquared(points[0]) < Tolerance.SnapSquared && circlePlanePoints[1].DistanceToSquared(points[1]) < Tolerance.SnapSquared
                             || circlePlanePoints[0].DistanceToSquared(points[1]) < Tolerance.SnapSquared && circlePlanePoints[1].DistanceToSquared(points[0]) < Tolerance.SnapSquared)
                        {
                            // A curve matching the stored edge in either orientation, both ends
                            // within snap tolerance, counts as the second occurrence.
                            faceBoundaryCurvesCount += 1;
                        }
                    }
                }

                if (faceBoundaryCurvesCount == 2)
                {
                    break;
                }
            }

            if (faceBoundaryCurvesCount != 2)
            {
                return 0.0;
            }
            
            return OcxCylinder3D.CalculateRotationStartAngle(circlePlanePoints[0], cylinder3D.Origin, cylinder3D.Axis);
        }

        /// <summary>
        /// Without boundary curves both corners are the default point; the only caller passes
        /// planes already filtered to have curves.
        /// </summary>
        private void GetBoundingBoxMinMax(SurfaceBase ocxSurface, out Point3D minBoundingBoxPoint, out Point3D maxBoundingBoxPoint)
        {
            if (ocxSurface.FaceBoundaryCurve != null && ocxSurface.FaceBoundaryCurve.Any())
            {
                GetBoundingBoxFromCurves(ocxSurface.FaceBoundaryCurve, out minBoundingBoxPoint, out maxBoundingBoxPoint);
            }
            else
            {
                minBoundingBoxPoint = new Point3D();
                maxBoundingBoxPoint = new Point3D();
            }
        }

        /// <summary>
        /// Builds the convertible's NURBS data before CreateNurbsSurface reads its knots, control
        /// points and weights.
        /// </summary>
        private static NurbsSurface TransformToNurbs(NurbsConvertible nurbsConvertibleSurface, SurfaceBase ocxSurface, bool isPlane)
        {
            nurbsConvertibleSurface.TransformToNurbs();

            return CreateNurbsSurface(nurbsConvertibleSurface, ocxSurface, isPlane);
        }

        /// <summary>
        /// Midpoint of the two corners as min plus half of (max minus min); (0,0,0) and (4,2,6)
        /// give (2,1,3).
        /// </summary>
        private static Point3D MoveOriginToHalfDistance(Point3D maxPoint, Point3D minPoint)
        {
            var boundingBoxVector = maxPoint - minPoint;
            return minPoint + 0.5 * boundingBoxVector;
        }

        /// <summary>
        /// Converts each curve to world coordinates with the item's local-to-world transformation
        /// and takes per-axis minima and maxima over all points. A curve with more than one segment
        /// makes both corners the default point. If no curve yields points, the corners stay at
        /// double.MaxValue and double.MinValue.
        /// </summary>
        private void GetBoundingBoxFromCurves(IEnumerable<OcxCurve> curves, out Point3D minBoundingBoxPoint, out Point3D maxBoundingBoxPoint)
        {
            var minX = double.MaxValue;
            var minY = double.MaxValue;
            var minZ = double.MaxValue;
            var maxX = double.MinValue;
            var maxY = double.MinValue;
            var maxZ = double.MinValue;

            foreach (OcxCurve curve in curves)
            {
                var converter = DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve, ItemLocalToWorldTransformation);

                var segments = converter.GetUnsortedSegmentsForReporting();
                if (segments != null && segments.Count > 1)
                {
                    minBoundingBoxPoint = new Point3D();
                    maxBoundingBoxPoint = new Point3D();
                    return; //not supported yet.
                }

                var points = converter.ConvertToPointsInWorldCoord();
                foreach (Point3D point in points)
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
        private static NurbsSurface CreateNurbsSurface(NurbsConvertible nurbsConvertibleSurface, SurfaceBase ocxSurface, bool isPlane)
        {
            // The knots are wrapped with a leading 0 and a trailing 1; knots 0, 0.5, 1 become 0,
            // 0, 0.5, 1, 1, a count of 5, which with USize 3 gives degree 5 - 3 - 1 = 1 in
            // SetUvProperties.
            var uKnots = nurbsConvertibleSurface.GetUKnots().ToList();
            var vKnots = nurbsConvertibleSurface.GetVKnots().ToList();

            uKnots.Insert(0, 0);
            vKnots.Insert(0, 0);

            uKnots.Add(1);
            vKnots.Add(1);

            // The NURBS entry copies the primitive's Id, GuidRef and Name, which ConvertSurface
            // may later use for the external reference.
            var nurbsSurface = new NurbsSurface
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
                IsPlane = isPlane
            };

            return nurbsSurface;
        }

        /// <summary>
        /// Takes the knot count from the clamped knot vector and derives the degree from it: size 2
        /// with 4 knots is degree 1.
        /// </summary>
        private static NurbsProperties SetUvProperties(int size, int numberOfKnots)
        {
            return new NurbsProperties
            {
                NumberOfControlPoints = size,
                NumberOfKnots = numberOfKnots,
                Form = "Open",
                Degree = numberOfKnots - size - 1
            };
        }

        /// <summary>
        /// Flattens the control net row by row, u outer and v inner: with VSize 3, point [1][2]
        /// lands at index 5. Weights are paired with points by the same indices.
        /// </summary>
        private static List<ControlPt3D> SetControlPoints(NurbsConvertible ocxPlane3D)
        {
            var controlPt3D = new List<ControlPt3D>();

            var controlPoints = ocxPlane3D.GetControlPoints();
            var weights = ocxPlane3D.GetWeights();
            for (int i = 0; i < ocxPlane3D.USize; i++)
            {
                for (int j = 0; j < ocxPlane3D.VSize; j++)
                {
                    var point = new ControlPt3D { Point = controlPoints[i][j], Weight = weights[i][j] };
                    controlPt3D.Add(point);
                }
            }

            return controlPt3D;
        }

        /// <summary>
        /// Used only for the mixing warning; a surface reference alone selects no conversion
        /// branch.
        /// </summary>
        private bool ValidSurfaceRefExists()
        {
            return UnboundedGeometry.SurfaceRef != null && UnboundedGeometry.SurfaceRef.RefType == RefType.eocx_Surface;
        }

        /// <summary>
        /// Warns when NURBS are present, then, for a geometry holding a single Plane3D, projects
        /// the given limit curves onto that plane, changing the curves in place. The returned
        /// surface is newly created with the given name, then cleared and prepared.
        /// </summary>
        public Surface ConvertWithLimitCurves(string surfaceName, List<Curve> limitCurves, bool update)
        {
            if (ValidNurbsExists())
            {
                LogNurbsBracketWarning();
            }

            var surface = new Surface() { Name = surfaceName };

            if (UnboundedGeometry.IsSinglePlane3D())
            {
                CreateSurfacePlanePatch(limitCurves);
            }

            surface.Clear();
            surface.Prepare();

            return surface;
        }

        /// <summary>
        /// Builds a plane from the first Plane3D. For each limit curve it creates segments when
        /// there are none, sets the curve's projection plane, and projects the points only when
        /// they are not all on the plane already.
        /// </summary>
        private void CreateSurfacePlanePatch(IEnumerable<Curve> limitCurves)
        {
            var plane = new PlaneObject(new PointObject(UnboundedGeometry.Plane3D![0].Origin), UnboundedGeometry.Plane3D[0].Normal);

            foreach (var projectionCurve in limitCurves)
            {
                if (projectionCurve.Segments.Count <= 0)
                    projectionCurve.CreateCurveSegments();

                projectionCurve.SetProjectionAndCurvePlaneFromPlaneObject(plane);
                var ocxCurvePoints = projectionCurve.CurvePoints;

                if (!ocxCurvePoints.ArePointsInPlane(plane))
                {
                    for (var i = 0; i < ocxCurvePoints.Count; i++)
                    {
                        // Each projected point is written back into CurvePoints.
                        var point = ocxCurvePoints[i];
                        projectionCurve.ProjectPoint(ref point, false);
                        ocxCurvePoints[i] = point;
                    }
                }
            }
        }

        /// <summary>
        /// The message names the first NURBS patch; the only caller checks ValidNurbsExists first,
        /// so First() finds an element.
        /// </summary>
        private void LogNurbsBracketWarning()
        {
            OcxLogger.LogWarning("Using NURBS surfaces for bracket not recommended. Use Plane3D instead. (first patch: " +
                                ItemInfoFormatter.GeometryRepresentationInfo(UnboundedGeometry.NurbsSurface!.First()) + ")");
        }

        private static void CopyCoordinatesToFrom(PointConcept targetPoint, Point3D sourcePoint)
        {
            targetPoint.X = new LengthParameter(sourcePoint.X);
            targetPoint.Y = new LengthParameter(sourcePoint.Y);
            targetPoint.Z = new LengthParameter(sourcePoint.Z);
        }

        /// <summary>
        /// When a surface collection is given, its Surface is converted and the unboundedGeometry
        /// argument is not used.
        /// </summary>
        public SurfaceConverterLight(StructuralPart? model, IGeometryAsyncService? geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, UnboundedGeometry unboundedGeometry,
            SurfaceCollection? surfaceCollection, GeometryPart? geometryPart) : base(model, geometryService, vessel,
            dexConverterFactory)
        {
            UnboundedGeometry = surfaceCollection != null ? surfaceCollection.Surface : unboundedGeometry;
            SurfaceCollection = surfaceCollection;
            GeometryPart = geometryPart;
        }

        private bool ValidPlanarGeometryExists() => ValidRefPlaneExists() || ValidPlane3DExists();

        private bool ValidPlane3DExists() => UnboundedGeometry?.Plane3D != null &&
                                       UnboundedGeometry.Plane3D.Any();

        private bool ValidNurbsExists() => UnboundedGeometry?.NurbsSurface != null &&
                                           UnboundedGeometry.NurbsSurface.Any();

        /// <summary>
        /// Only the first RefPlane is examined, and it counts only when IntersectPlane is set,
        /// because the planar branch maps that axis to the plane it builds.
        /// </summary>
        private bool ValidRefPlaneExists()
        {
            var refPlane = UnboundedGeometry?.RefPlane?.FirstOrDefault();
            if (refPlane == null)
            {
                return false;
            }

            return refPlane.IntersectPlane != null;
        }

        private bool ValidExtrudedSurfaceExists() => UnboundedGeometry?.ExtrudedSurface != null &&
                                            UnboundedGeometry.ExtrudedSurface.Any();

        protected override void Validate()
        {
        }
    }
}
