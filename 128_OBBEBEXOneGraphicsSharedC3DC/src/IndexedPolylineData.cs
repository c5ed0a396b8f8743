/*
 * Collects polyline vertices and indices and builds a library indexed-polyline geometry from them
 * on demand. Each setter marks the data as changed and raises a property-change notification.
 * CreateData disposes any stale geometry, builds a new one from the stored lists (converting to
 * window coordinates with the window height when asked) and then drops the lists. Dispose releases
 * the geometry.
 */
using System.Collections.Generic;
using OBBEBEX.One.Graphics.Shared.C3DC;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class IndexedPolylineData : Observable, IData
    {
        private bool propertyChanged;

        private IList<Point3D> vertices;

        private IList<int> indices;

        public IndexedPolylineData()
        {
            this.propertyChanged = false;
        }

        public IList<int> Indices
        {
            get => indices;
            set
            {
                indices = value;
                this.propertyChanged = true;
                RaisePropertyChanged(nameof(Indices));
            }
        }

        public Ixrivex.SelvaVan.Geometry.Data Target { get; private set; }

        public IList<Point3D> Vertices
        {
            set
            {
                vertices = value;
                this.propertyChanged = true;
                RaisePropertyChanged(nameof(Vertices));
            }
        }

        public void CreateData(bool usingWindowsCoordinates, int windowHeight)
        {
            // If the data changed but no geometry exists yet, the flag is left set here, and the
            // build below clears it.
            if (this.propertyChanged)
            {
                if (Target != null)
                {
                    Target.Dispose();
                    Target = null;
                    this.propertyChanged = false;
                }
            }

            if (Target == null)
            {
                // Both lists must hold values at this point. They are set to null after each
                // build, so a rebuild needs both set again.
                var arrIndices = indices.ToArrUIntArr();
                if (usingWindowsCoordinates)
                {
                    Target = new Ixrivex.SelvaVan.Geometry.DataIndexedPolylines(vertices.ToVec3dArr(windowHeight), arrIndices);
                }
                else
                {
                    Target = new Ixrivex.SelvaVan.Geometry.DataIndexedPolylines(vertices.ToVec3dArr(), arrIndices);
                }

                // The lists are released once the geometry is built, and Target now holds the
                // result.
                vertices = null;
                indices = null;
                this.propertyChanged = false;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Target?.Dispose();
                Target = null;
            }
        }
    }
}
