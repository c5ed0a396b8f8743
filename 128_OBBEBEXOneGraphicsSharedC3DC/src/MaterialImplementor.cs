/*
 * Base class for materials. It holds the lighting flag and the Dispose pattern, with an empty
 * Dispose(bool) hook that subclasses extend to release the resources they own.
 */
using OBBEBEX.One.Geometry;

using System;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public abstract class MaterialImplementor : IDisposable, IMaterialImplementor
    {
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool LightingEnabled { get; set; }
    }
}
