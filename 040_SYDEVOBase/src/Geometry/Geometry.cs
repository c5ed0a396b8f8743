/*
 * Container for a set of points, curves and surfaces, each held as a read-only collection that may
 * be null. Constructors fill any subset, from lists, from ready read-only collections or from a
 * single item. The Has properties and Empty treat a null collection and an empty one alike. The
 * setters let callers replace or clear a collection after construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SYDEVO.Base.Geometry
{
    /// <summary>
    /// Defines an interval of no physical properties. A geometry instance are comes from files there store the results of a GeniE module.
    /// </summary>
    public class Geometry
    {
        private ReadOnlyCollection<ICurve> curves;
        private ReadOnlyCollection<Vector3d> points;
        private ReadOnlyCollection<ISurface> surfaces;

        /// <summary>
        /// Null lists are skipped, leaving that collection null; ReadOnlyCollection wraps the given
        /// list, so later changes to the list show through.
        /// </summary>
        public Geometry(IList<Vector3d> points, IList<ICurve> curves, IList<ISurface> surfaces)
        {
            if (points != null)
                this.points = new ReadOnlyCollection<Vector3d>(points);
            if (curves != null)
                this.curves = new ReadOnlyCollection<ICurve>(curves);
            if (surfaces != null)
                this.surfaces = new ReadOnlyCollection<ISurface>(surfaces);
        }

        /// <summary>
        /// The given collections are kept as they are, nulls included.
        /// </summary>
        public Geometry(ReadOnlyCollection<Vector3d> points, ReadOnlyCollection<ICurve> curves,
                        ReadOnlyCollection<ISurface> surfaces)
        {
            this.points = points;
            this.surfaces = surfaces;
            this.curves = curves;
        }

        /// <summary>
        /// Unlike the three-list constructor, a null list here makes the ReadOnlyCollection
        /// constructor throw ArgumentNullException.
        /// </summary>
        public Geometry(IList<Vector3d> points)
        {
            this.points = new ReadOnlyCollection<Vector3d>(points);
        }

        public Geometry(IList<ISurface> surfaces)
        {
            this.surfaces = new ReadOnlyCollection<ISurface>(surfaces);
        }

        public Geometry(IList<ICurve> curves)
        {
            this.curves = new ReadOnlyCollection<ICurve>(curves);
        }

        public Geometry(ISurface surface)
        {
            // The single item is wrapped in a new one-element list.
            List<ISurface> S = new List<ISurface>();
            S.Add(surface);
            surfaces = S.AsReadOnly();
        }

        public Geometry(ICurve curve)
        {
            List<ICurve> S = new List<ICurve>();
            S.Add(curve);
            curves = S.AsReadOnly();
        }

        public Geometry(Vector3d point)
        {
            List<Vector3d> S = new List<Vector3d>();
            S.Add(point);
            this.points = S.AsReadOnly();
        }

        public Geometry()
        {
        }

        public ReadOnlyCollection<ICurve> Curves
        {
            get { return curves; }
            set { curves = value; }
        }

        public bool HasCurves
        {
            get { return curves != null && curves.Count > 0; }
        }

        public bool HasPoints
        {
            get { return points != null && points.Count > 0; }
        }

        public bool HasSurfaces
        {
            get { return surfaces != null && surfaces.Count > 0; }
        }

        /// <summary>
        /// True when all three collections are null or empty.
        /// </summary>
        public bool Empty
        {
            get { return !HasCurves && !HasSurfaces && !HasPoints; }
        }

        public ReadOnlyCollection<Vector3d> Points
        {
            get { return points; }
            set { points = value; }
        }

        public ReadOnlyCollection<ISurface> Surfaces
        {
            get { return surfaces; }
            set { surfaces = value; }
        }
    }

    public class GeometryException : Exception
    {
        /// <summary>
        /// source is not stored; only text reaches the base exception.
        /// </summary>
        public GeometryException(object source, string text) : base(text) {}
    }
}
