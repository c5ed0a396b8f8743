/*
 * Turns a left-button press followed by a drag into a WPF drag-and-drop move. The press handler
 * records where the press began and on what element. The move handler starts the drag once the
 * pointer has gone past the system's minimum drag distance. The supplied IDragDropControl picks
 * the element to drag, gives the payload and names the data format, so one behaviour can serve
 * different controls. Nothing is dragged until PreviewMouseLeftButtonDown has recorded a start
 * object.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Controls.Behaviors
{
    public class DragDropBehaviour
    {
        private readonly IDragDropControl _control;
        private Point _startPoint;
        private object _startObject;

        public DragDropBehaviour(IDragDropControl control)
        {
            _control = control;
        }

        /// <summary>
        /// Walks up the visual tree, starting with current itself, and returns the first element of
        /// type T, or null once the root's parent is reached.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject current)
            where T : DependencyObject
        {
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            } while (current != null);
            return null;
        }

        public void PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Position is taken relative to the root element so that PreviewMouseMove measures
            // distance in the same coordinates.
            _startPoint = e.GetPosition(null);
            _startObject = e.OriginalSource;
        }

        public void PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (_startObject == null)
            {
                return;
            }

            var mousePos = e.GetPosition(null);
            var diff = _startPoint - mousePos;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // One axis past its threshold is enough; if the minimum were 4, a 5-pixel sideways
                // move with no vertical move would start the drag.
                if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                    Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    DragItem(sender);
                }
            }
        }

        private void DragItem(object sender)
        {
            if (!(_startObject is DependencyObject dObject))
            {
                return;
            }

            var item = _control.GetItem(sender, dObject);
            if (item == null)
            {
                return;
            }

            var dependencyObject = item.Item1;
            var data = item.Item2;
            // A control can refuse the drag by leaving either the visual source or the payload
            // null.
            if (dependencyObject == null || data == null)
            {
                return;
            }

            try
            {
                // Initialize the drag & drop operation
                var dragData = new DataObject(_control.DragDropFormat, data);
                // DoDragDrop blocks until the drop completes or is cancelled, and only the Move
                // effect is offered.
                DragDrop.DoDragDrop(dependencyObject, dragData, DragDropEffects.Move);
            }
            catch (Exception ex)
            {
                // Failures during the drag are shown in a message box instead of escaping from the
                // mouse handler.
                MessageBox.Show(ex.Message,
                    "Move Activity", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
    }
}
