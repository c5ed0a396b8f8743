// Stand-in for the hull application's structural model as the OCX import (085's OcxImporter) builds
// it: model creation calls (surface concepts, structural objects, plate groups, plates, stiffeners,
// face plates, cut-outs, compartments), building geometry and topology, and the view state the
// import sets. Data holders and plain bookkeeping: geometry is built by the surface stand-ins, the
// topology keeps one face group per plate.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.Plugin.Service.Model
{
    public partial class LengthParameter
    {
        public LengthParameter(LengthParameter other) : this(other?.Value ?? 0)
        {
        }
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    public static partial class ImportOptions
    {
        public static PanelViewMode2D PanelViewMode2D { get; set; }
    }

    public enum PanelViewMode2D { Default, PlateView, StiffenerView }

    public partial class ModelView
    {
        public PanelViewMode2D SelectedPanelViewMode2d { get; set; }
    }

    public partial class InitializationScope
    {
        /// <summary>A scope that records neither undo nor journal.</summary>
        public InitializationScope() : this(false, false)
        {
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    /// <summary>An axis-aligned box given by its corners.</summary>
    public class BoundingBox : SurfaceKnowledge.IBoundingBox
    {
        public BoundingBox()
        {
        }

        public BoundingBox(IEnumerable<Point3D> points)
        {
            var list = points.ToList();
            MinPoint = new Point3D(list.Min(p => p.X), list.Min(p => p.Y), list.Min(p => p.Z));
            MaxPoint = new Point3D(list.Max(p => p.X), list.Max(p => p.Y), list.Max(p => p.Z));
        }

        public Point3D MinPoint { get; set; }
        public Point3D MaxPoint { get; set; }

        /// <summary>The volume (or, for flat boxes, area or length) the two boxes share; negative when they are apart.</summary>
        public double CalcOverlappingValue(BoundingBox other)
        {
            var dx = Math.Min(MaxPoint.X, other.MaxPoint.X) - Math.Max(MinPoint.X, other.MinPoint.X);
            var dy = Math.Min(MaxPoint.Y, other.MaxPoint.Y) - Math.Max(MinPoint.Y, other.MinPoint.Y);
            var dz = Math.Min(MaxPoint.Z, other.MaxPoint.Z) - Math.Max(MinPoint.Z, other.MinPoint.Z);
            if (dx < 0 || dy < 0 || dz < 0)
                return Math.Min(dx, Math.Min(dy, dz));
            var sides = new[] { dx, dy, dz }.Where(d => d > Tolerance.Snap).ToList();
            return sides.Count == 0 ? 0 : sides.Aggregate(1.0, (a, b) => a * b);
        }
    }

    /// <summary>The start and end point of a limit's contour.</summary>
    public class BoundingPoints
    {
        public BoundingPoints()
        {
        }

        public BoundingPoints(Point3D startPoint, Point3D endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point3D StartPoint { get; set; }
        public Point3D EndPoint { get; set; }
    }

    public partial class Surface
    {
        public bool IsWaterTight { get; set; }
        public string ParentConceptScriptableName { get; set; }
        public string ParentConceptName { get; set; }
    }

    public partial class Curve
    {
        /// <summary>An empty curve for the intersection of two surfaces; points are added afterwards.</summary>
        public static Curve CreateIntersectionCurve() => new Curve();

    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    using GALDALOR.Commons.SurfaceGeometry.Services;

    public partial class GeometryPartConceptModel
    {
        /// <summary>Every surface concept created in this model.</summary>
        public List<SurfaceConceptBase> Surfaces { get; } = new List<SurfaceConceptBase>();

        private T AddSurface<T>(T surface, string name) where T : SurfaceConceptBase
        {
            surface.Name = name;
            surface.Model = this;
            Surfaces.Add(surface);
            return surface;
        }

        public SurfaceGeometryConcepts.PlaneObjectConcept CreatePlaneObjectConcept(string name) =>
            AddSurface(new SurfaceGeometryConcepts.PlaneObjectConcept(), name);

        public SurfaceNurbsConcept CreateSurfaceNurbsConcept(string name) => AddSurface(new SurfaceNurbsConcept(), name);

        public SurfaceConcept CreateSurfaceConcept(string name) => AddSurface(new SurfaceConcept(), name);

        public SurfaceObjectConcept CreateSurfaceObjectConcept(string name) => AddSurface(new SurfaceObjectConcept(), name);
    }

    public partial class SurfaceConceptBase
    {
        /// <summary>The model the concept was created in.</summary>
        public GeometryPartConceptModel Model { get; set; }

        /// <summary>The concepts that refer to this one: the limits and surface objects built on it.</summary>
        public IEnumerable<Concept> GetReferrers() =>
            Model?.Surfaces.OfType<SurfaceObjectConcept>().SelectMany(s => s.ReferencesTo(this)) ?? Enumerable.Empty<Concept>();

        /// <summary>Makes the geometry surface of the concept.</summary>
        public virtual void BuildGeometry(GeometryAsyncService service)
        {
            Surface ??= new Surface();
            Surface.Name = Name;
            Surface.ExternalReference = ExternalReference;
        }
    }

    public partial class SurfaceObjectConcept
    {
        public Contour OuterContour { get; set; }
        public SurfaceKnowledge.IBoundingBox ExpectedBoundingBox { get; set; }

        /// <summary>Sets up the concept's geometry surface on its owner.</summary>
        public void SetProperties()
        {
            Surface ??= new SurfaceObject((Definition as OwnerLimitsSurfaceObjectDefinition)?.Owner?.Value?.Surface);
            Surface.Name = Name;
        }

        /// <summary>A surface object may limit itself by any surface that does not already depend on it.</summary>
        public bool CanReference(SurfaceConceptBase surface) =>
            surface != null && surface != this && !(surface is SurfaceObjectConcept other && other.ReferencesTo(this).Any());

        internal IEnumerable<Concept> ReferencesTo(SurfaceConceptBase surface)
        {
            if (Definition is not OwnerLimitsSurfaceObjectDefinition definition)
                yield break;
            foreach (var limit in definition.SurfaceLimits.Where(l => l.Surface?.Value == surface))
                yield return limit;
            if (definition.Owner?.Value == surface)
                yield return this;
        }

        /// <summary>Builds the surface object: the owner's surface bounded by the limit curves.</summary>
        public override void BuildGeometry(GeometryAsyncService service)
        {
            var owner = (Definition as OwnerLimitsSurfaceObjectDefinition)?.Owner?.Value;
            owner?.BuildGeometry(service);
            var surfaceObject = new SurfaceObject(owner?.Surface) { Name = Name, ExternalReference = ExternalReference };
            if (Definition is OwnerLimitsSurfaceObjectDefinition definition)
            {
                foreach (var limit in definition.SurfaceLimits.Where(l => l.Curve?.Value?.Curve != null))
                    surfaceObject.LimitSurfaces.Add(new SurfaceLimit(limit.Curve.Value.Curve, limit.Restriction, limit.Plane));
            }
            surfaceObject.Prepare();
            Surface = surfaceObject;
        }
    }

    public partial class OwnerLimitsSurfaceObjectDefinition
    {
        private SurfaceLimitConcept AddLimit(SurfaceLimitConcept limit)
        {
            SurfaceLimits.Add(limit);
            return limit;
        }

        public SurfaceLimitConcept CreateSurfaceLimit(CurveConcept curve) =>
            AddLimit(new SurfaceLimitConcept { Curve = curve });

        public SurfaceLimitConcept CreateSurfaceLimit(CurveConcept curve, GeometryRestrictions restriction, EnumIntersectPlane plane) =>
            AddLimit(new SurfaceLimitConcept { Curve = curve, Restriction = restriction, Plane = plane });

        public SurfaceLimitConcept CreateSurfaceLimit(SurfaceConceptBase surface, GeometryRestrictions restriction, EnumIntersectPlane plane) =>
            AddLimit(new SurfaceLimitConcept { Surface = surface, Restriction = restriction, Plane = plane });

        public SurfaceLimitConcept CreateSurfaceLimit(SurfaceConceptBase surface, GeometryRestrictions restriction, EnumIntersectPlane plane,
            BoundingPoints boundingPoints)
        {
            var limit = CreateSurfaceLimit(surface, restriction, plane);
            limit.BoundingPoints = boundingPoints;
            return limit;
        }

        public SurfaceLimitConcept CreateSurfaceLimit(SurfaceConceptBase surface, GeometryRestrictions restriction, EnumIntersectPlane plane,
            SurfaceGeometry.BoundingBox boundingBox)
        {
            var limit = CreateSurfaceLimit(surface, restriction, plane);
            limit.BoundingBox = boundingBox;
            return limit;
        }

        public SurfaceLimitConcept CreateSurfaceLimit(LengthParameter position, GeometryRestrictions restriction, EnumIntersectPlane plane) =>
            AddLimit(new SurfaceLimitConcept { Position = position, Restriction = restriction, Plane = plane });

        public SurfaceLimitConcept CreateSurfaceLimit(LengthParameter position, GeometryRestrictions restriction, EnumIntersectPlane plane,
            BoundingPoints boundingPoints)
        {
            var limit = CreateSurfaceLimit(position, restriction, plane);
            limit.BoundingPoints = boundingPoints;
            return limit;
        }

        public SurfaceLimitConcept CreateSurfaceLimit(LengthParameter position, GeometryRestrictions restriction, EnumIntersectPlane plane,
            SurfaceGeometry.BoundingBox boundingBox)
        {
            var limit = CreateSurfaceLimit(position, restriction, plane);
            limit.BoundingBox = boundingBox;
            return limit;
        }
    }

    public partial class SurfaceLimitConcept
    {
        public ConceptReference<CurveConcept> Curve { get; set; }
        public LengthParameter Position { get; set; }
        public GeometryRestrictions Restriction { get; set; }
        public EnumIntersectPlane Plane { get; set; }
        public int LimitGroupId { get; set; }
        public LengthParameter Offset { get; set; }
        public Vector3D OffsetDirection { get; set; }
        public SurfaceGeometry.BoundingBox BoundingBox { get; set; }
        public BoundingPoints BoundingPoints { get; set; }
    }

    public partial class ConceptReference<T>
    {
        public bool HasValue => Value != null;
    }

    public partial class CurveConcept
    {

    }

    public partial class ImportedCompartmentsPart
    {
        public CompartmentConcept CreateCompartmentConcept(string name)
        {
            var concept = new CompartmentConcept { Name = name };
            Compartments.Add(concept);
            return concept;
        }
    }
}

namespace GALDALOR.Commons.StructuralModel
{
    using GALDALOR.Commons.SurfaceGeometry.Services;

    /// <summary>What the topology build may do with objects it cannot place.</summary>
    public class BuildTopologyOptions
    {
        public bool DeleteFailingObjects { get; set; }
        public bool RemoveReferencesToLooseSeams { get; set; }
        public bool UseGeometricalFaceToPlateMapping { get; set; }
    }

    /// <summary>Which geometry a build makes.</summary>
    public class BuildGeometryOptions
    {
        public BuildGeometryOptions(bool buildSurfaces, bool buildPanels, bool buildCompartments)
        {
            BuildSurfaces = buildSurfaces;
            BuildPanels = buildPanels;
            BuildCompartments = buildCompartments;
        }

        public bool BuildSurfaces { get; }
        public bool BuildPanels { get; }
        public bool BuildCompartments { get; }
    }

    public partial class StructuralPartModel
    {
        public Plugin.Model.ViewContext ViewContext { get; set; }

        /// <summary>Number of geometry builds run on the model.</summary>
        public int GeometryVersion { get; private set; }

        public Model.StructuralObject CreateStructuralObject(string name)
        {
            var structuralObject = new Model.StructuralObject { Name = name };
            StructuralObjects.Add(structuralObject);
            return structuralObject;
        }

        /// <summary>Builds the geometry of every surface concept of the model.</summary>
        public void BuildAllGeometry(GeometryAsyncService service, BuildGeometryOptions options)
        {
            foreach (var surface in Surfaces.ToList())
                surface.BuildGeometry(service);
        }

        public void OnGeometryChanged()
        {
            GeometryVersion++;
        }

        /// <summary>
        /// Builds the plate topology of every panel: each plate's faces form one face group (the
        /// stand-in does not split faces by seams).
        /// </summary>
        public void BuildTopology(BuildTopologyOptions options)
        {
            foreach (var panel in Panels)
            {
                panel.PlateTopology ??= new RefGeometry.RefTopology();
                panel.PlateTopology.ClearTopology();
                foreach (var plate in panel.PlateGroups.SelectMany(g => g.Plates))
                    panel.PlateTopology.Faces.AddRange(plate.Faces);
            }
        }

        /// <summary>Marks panels watertight whose surfaces are all watertight.</summary>
        public void UpdateWatertight()
        {
            foreach (var panel in Panels)
                panel.IsWaterTight = panel.SurfaceConcepts.Count > 0 && panel.SurfaceConcepts.All(s => s.IsWaterTight.Value);
        }

        public List<CompartmentConcept> CsisCompartments { get; } = new List<CompartmentConcept>();

        /// <summary>The compartments of the rules model: the imported compartments.</summary>
        public void CreateCsisCompartments()
        {
            CsisCompartments.Clear();
            if (this is StructuralModelConcept.StructuralPart part && part.ImportedCompartmentsPart != null)
                CsisCompartments.AddRange(part.ImportedCompartmentsPart.Compartments);
        }

        private GeometryPart _compartmentGeometryPart;

        public GeometryPart GetCompartmentGeometryPart() => _compartmentGeometryPart ??= new GeometryPart();
    }
}

namespace GALDALOR.Commons.StructuralModelConcept
{
    public partial class StructuralPart
    {
        public void CreateImportedCompartmentsPart()
        {
            ImportedCompartmentsPart ??= new SurfaceConcepts.ImportedCompartmentsPart();
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class Curve
    {
        /// <summary>True when every point lies on the line from the first to the last point (within the snap tolerance).</summary>
        public bool IsStraight(bool useCurvePoints)
        {
            if (CurvePoints.Count < 2)
                return false;
            Point3D a = CurvePoints[0].Point3D, b = CurvePoints[^1].Point3D;
            var direction = b - a;
            if (direction.Length <= Tolerance.Snap)
                return false;
            direction = direction.Normalized();
            return CurvePoints.All(p => Vector3D.CrossProduct(p.Point3D - a, direction).Length <= Tolerance.Snap);
        }
    }
}
