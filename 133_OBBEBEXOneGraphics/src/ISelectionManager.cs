/*
 * Selection manager contract that holds the selected models, with select, deselect, query and
 * clear operations and a SelectionChanged event.
 */
using System;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface ISelectionManager
{
    event EventHandler<SelectionChangedEventArgs> SelectionChanged;
    IEnumerable<Model> GetSelectedModels();
    void Select(IEnumerable<Model> models);
    void DeSelect(IEnumerable<Model> models);
    bool IsSelected(Model model);
    void ClearSelection();
}
