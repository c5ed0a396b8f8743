/*
 * Builds and caches a library indexed-triangle Data object from lists of vertices and indices. The
 * setters store the lists and raise change notifications. CreateData, which Part.SetData calls,
 * turns the lists into Target, and rebuilds only when Vertices or Indices changed since the last
 * build. TextureCoordinates is kept apart from Target; TrianglePart.SetData reads it back through
 * the getter. Dispose releases Target.
 */
using Ixrivex.SelvaVan.Geometry;
using OBBEBEX.One.Geometry;

using System;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class IndexedTriangleData : Observable, IData, IDisposable
    {
        /// <summary>
        /// Set by the Vertices and Indices setters and cleared after each build; CreateData uses it
        /// to tell a stale Target from a current one.
        /// </summary>
        private bool propertyChanged;
        private IList<int> indices;
        private IList<Point> textureCoordinates;
        private IList<Point3D> vertices;
        public IndexedTriangleData()
        {
            propertyChanged = false;
        }

        public IList<int> Indices
        {
            set
            {
                // A null list becomes an empty array, so indices is never null right after this
                // setter runs.
                indices = value ?? new int[0];
                propertyChanged = true;
                RaisePropertyChanged("Indices");
            }
        }

        public IList<Point> TextureCoordinates
        {
            get
            {
                return textureCoordinates;
            }
            set
            {
                // Does not set propertyChanged, so changing only the coordinates leaves Target as
                // it is.
                textureCoordinates = value;
                RaisePropertyChanged("TextureCoordinates");
            }
        }

        public IList<Point3D> Vertices
        {
            set
            {
                vertices = value;
                propertyChanged = true;
                RaisePropertyChanged("Vertices");
            }
        }

        public Data Target { get; private set; }

        public void CreateData(bool usingWindowsCoordinates, int windowHeight)
        {
            // If this is not a new Data object and the properties have been changed, dispose the existing Data and create a new.
            if (propertyChanged && Target != null)
            {
                Target.Dispose();
                Target = null; // to note for the next if.
                propertyChanged = false;
            }

            // Example: the first call finds Target null and builds it. A second call with no
            // setter in between skips both blocks and keeps Target. After Vertices is set, the
            // block above disposes Target and this block rebuilds it.
            if (Target == null)
            {
                // The window-coordinates branch passes windowHeight to the vertex conversion; the
                // other branch converts without it.
                if (usingWindowsCoordinates)
                {
                    Target = new DataIndexedTriangles(vertices.ToVec3dArr(windowHeight), indices.ToUIntArr());
                }
                else
                {
                    Target = new DataIndexedTriangles(vertices.ToVec3dArr(), indices.ToUIntArr());
                }

                // Set to null to possibly free up memory.
                vertices = null;
                indices = null;
                // The flag is cleared here as well, so a first build, which skipped the dispose
                // block, still counts the lists as used.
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
