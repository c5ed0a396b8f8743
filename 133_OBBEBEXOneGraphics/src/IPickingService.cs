/*
 * Service contract that runs a picking query and returns a sequence of results.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IPickingService
{
    IEnumerable<PickingResult> Pick(PickingOptions options);
}
