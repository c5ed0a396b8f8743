/*
 * Lets a control name the drag data format and, for a pressed element, return the element to drag
 * together with its payload.
 */
using System;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Controls.Behaviors
{
    public interface IDragDropControl
    {
        string DragDropFormat { get; }

        Tuple<DependencyObject, object> GetItem(object sender, DependencyObject source);
    }
}
