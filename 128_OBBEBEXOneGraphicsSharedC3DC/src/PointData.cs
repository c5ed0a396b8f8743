using Ixrivex.SelvaVan.Geometry;

using OBBEBEX.One.Geometry;

using System;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Holds point vertices until CreateData builds engine point data from them. After a build,
    /// only Target holds them.
    /// </summary>
    public class PointData : Observable, IData, IDisposable
    {
        private bool propertyChanged;
        private IList<Point3D> vertices;

        public PointData()
        {
            propertyChanged = false;
        }

        public Data Target { get; private set; }

        public IList<Point3D> Vertices
        {
            set
            {
                vertices = value;
                propertyChanged = true;
                RaisePropertyChanged("Vertices");
            }
        }

        /// <summary>
        /// Target is rebuilt only when Vertices was assigned since the last build. The field is
        /// cleared after each build, so every rebuild needs Vertices assigned again.
        /// </summary>
        public void CreateData(bool usingWindowsCoordinates, int windowHeight)
        {
            // If this is not a new Data object and the properties have been changed, dispose the existing Data and create a new.
            if (propertyChanged && Target != null)
            {
                Target.Dispose();
                Target = null; // to note for the next if.
                propertyChanged = false;
            }

            if (Target == null)
            {
                if (usingWindowsCoordinates)
                {
                    // In window coordinates the vertex conversion also needs the window height.
                    Target = new DataPoints(vertices.ToVec3dArr(windowHeight));
                }
                else
                {
                    Target = new DataPoints(vertices.ToVec3dArr());
                }

                // Set to null to possibly free up memory.
                vertices = null;
                propertyChanged = false;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free managed resources
                Target?.Dispose();
                Target = null;
            }
        }
    }
}
