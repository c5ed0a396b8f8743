/*
 * Contract for a model that answers a picking query with a sequence of results.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IPickableModel
{
    IEnumerable<PickingResult> Pick(PickingOptions options);
}
