/*
 * Code-behind for a tool panel with four list boxes. A selection in one list clears the other
 * three, mouse presses and moves in the lists go to one DragDropBehaviour, and a context menu
 * deletes a user-defined template through the view model. As the IDragDropControl, it maps a
 * pointer hit to the list item under it and supplies a fixed format string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.Belvara.Manager.Presentation.Controls.Behaviors;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for ActivitiesToolView.xaml
    /// </summary>
    public partial class ActivitiesToolView : IDragDropControl
    {
        /// <summary>
        /// Built once, in the constructor, so the press handler and the move handler both reach the
        /// same instance.
        /// </summary>
        private readonly DragDropBehaviour _dragDrop;

        public ActivitiesToolView()
        {
            InitializeComponent();
            _dragDrop = new DragDropBehaviour(this);
        }

        /// <summary>
        /// Starts at current itself, so a ListBoxItem passed in is returned as it is. Returns null
        /// when no visual ancestor is of type T.
        /// </summary>
        private static T FindAncestor<T>(DependencyObject current)
            where T : DependencyObject
        {
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            while (current != null);
            return null;
        }

        private void ListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var listBox = sender as ListBox;

            if (listBox == null)
                return;

            var senderName = listBox.Name;

            // Lists are matched by Name, so the four names must differ. The list that raised the
            // event keeps its selection.
            if (senderName != LbControlFlows.Name)
                LbControlFlows.SelectedIndex = -1;

            if (senderName != LbCustomApps.Name)
                LbCustomApps.SelectedIndex = -1;

            if (senderName != LbBelvaraApps.Name)
                LbBelvaraApps.SelectedIndex = -1;

            if (senderName != LbUserDefinedApps.Name)
                LbUserDefinedApps.SelectedIndex = -1;
        }

        private void ListBoxPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _dragDrop.PreviewMouseLeftButtonDown(sender, e);
        }

        private void ListBoxPreviewMouseMove(object sender, MouseEventArgs e)
        {
            _dragDrop.PreviewMouseMove(sender, e);
        }
        
        private void DeleteUserDefinedActivityTemplate(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as MenuItem;

            if (menuItem == null)
                return;

            // Only a UserDefinedActivityTemplate is deleted; any other DataContext is ignored.
            var userDefinedActivityTemplate = menuItem.DataContext as UserDefinedActivityTemplate;

            if (userDefinedActivityTemplate == null)
                return;

            var viewmodel = DataContext as ActivitiesToolViewModel;

            // Nothing is deleted when the view's DataContext is not an ActivitiesToolViewModel.
            viewmodel?.DeleteUserDefinedActivityTemplate(userDefinedActivityTemplate);
        }

        /// <summary>
        /// Returns the ListBoxItem under source together with its data item, and also selects that
        /// item. Returns null when sender is not a ListBox or source lies outside every item.
        /// </summary>
        public Tuple<DependencyObject, object> GetItem(object sender, DependencyObject source)
        {
            var listBox = sender as ListBox;

            if (listBox == null)
                return null;

            var listBoxItem = FindAncestor<ListBoxItem>(source);

            if (listBoxItem == null)
                return null;

            listBoxItem.IsSelected = true;

            // Maps the container back to its object in the list's items.
            var item = listBox.ItemContainerGenerator.ItemFromContainer(listBoxItem);
            
            return new Tuple<DependencyObject, object>(listBoxItem, item);
        }

        public string DragDropFormat
        {
            // Fixed text; any code that reads this drag data must use the same string.
            get { return "SMTB_01"; }
        }
    }
}
