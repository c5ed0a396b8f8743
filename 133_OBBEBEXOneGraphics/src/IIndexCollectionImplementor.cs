/*
 * Index list backend whose integer indices can be both read and replaced.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IIndexCollectionImplementor : IImplementor
{
    IList<int> Indices { get; set; }
}
