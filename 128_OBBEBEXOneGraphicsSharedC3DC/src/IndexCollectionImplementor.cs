/*
 * Holds a list of integer indices, which line and mesh geometries read.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class IndexCollectionImplementor : IIndexCollectionImplementor
    {
        public IList<int> Indices { get; set; }
    }
}
