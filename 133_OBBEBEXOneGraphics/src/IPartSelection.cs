/*
 * Part selection contract that updates the selection from point or part hit results under a
 * SelectionModifier, and reports or clears what is selected.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface IPartSelection
{
    void HandleHits(PointHitTestResult hitTestResult, SelectionModifier modifier);
    void HandleHits(PartHitTestResult partHitTestResult, SelectionModifier modifier);
    object GetSelectedInformation();
    IEnumerable<Model> GetSelectedPartModels();
    void ClearSelection();
}
