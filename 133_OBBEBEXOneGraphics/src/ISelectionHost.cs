/*
 * Host contract that holds selection handlers, fetchable by type, and offers part and point
 * selection, point highlighting and clearing; each select and highlight call takes the
 * ISelectionManager it works against.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface ISelectionHost
{
    IEnumerable<ISelectionHandler> SelectionHandlers { get; }
    T GetSelectionHandler<T>() where T : ISelectionHandler;
    void SelectPart(PointHitTestResult hitTestResult, SelectionModifier modifier, ISelectionManager selectionManager);
    void SelectPart(PartHitTestResult partHitTestResult, SelectionModifier modifier, ISelectionManager selectionManager);
    void SelectPoint(Point3D hitPoint, Model hitModel, ISelectionManager selectionManager);
    /// <summary>
    /// Unlike SelectPoint, HighlightPoint returns a Model, so the caller gets the highlighted point
    /// model back.
    /// </summary>
    Model HighlightPoint(Point3D hitPoint, Model hitModel, ISelectionManager selectionManager);
    void ClearSelection();
}
