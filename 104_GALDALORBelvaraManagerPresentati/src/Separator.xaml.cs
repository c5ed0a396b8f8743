/*
 * Acts as a drop gap between activities that widens while an acceptable item is dragged over it.
 * Its layout depends on ExpandOrientation: vertical gives a 40-high strip with connectors at top
 * and bottom, horizontal gives a 40-wide strip with connectors at left and right, and changing the
 * property re-applies the layout. On drag enter or leave, the dragged item's activity type is read
 * from one of two data formats. If the type is found and not excluded, the matching storyboard
 * plays and the target rectangle shows or hides; otherwise the drop is refused.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for Separator.xaml
    /// </summary>
    public partial class Separator
    {
        // When the expand orientation is vertical, the other range of expands should be horizontal
        public static readonly DependencyProperty ExpandOrientationProperty = DependencyProperty.Register("ExpandOrientation", typeof(Orientation), typeof(Separator), new PropertyMetadata(Orientation.Vertical, ExpandOrientationChanged));
        /// <summary>
        /// Types whose short Name equals the dragged type name are refused. CheckAnimate calls Any
        /// on this collection, so it must be set before any drag reaches the control.
        /// </summary>
        public static readonly DependencyProperty ExcludedActivitiesProperty = DependencyProperty.Register("ExcludedActivities", typeof(System.Collections.ObjectModel.ObservableCollection<Type>), typeof(Separator), new PropertyMetadata(null));

        public Separator()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets properties on the named XAML
            // elements. It also applies the default vertical layout when the property is never
            // set.
            InitializeSeparator();
        }

        public Orientation ExpandOrientation
        {
            get { return (Orientation)GetValue(ExpandOrientationProperty); }
            set { SetValue(ExpandOrientationProperty, value); }
        }

        public System.Collections.ObjectModel.ObservableCollection<Type> ExcludedActivities
        {
            get { return (System.Collections.ObjectModel.ObservableCollection<Type>)GetValue(ExcludedActivitiesProperty); }
            set
            {
                SetValue(ExcludedActivitiesProperty, value);
            }
        }

        /// <summary>
        /// Re-applies the layout whenever the orientation changes after construction.
        /// </summary>
        private static void ExpandOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Separator)d).InitializeSeparator();
        }

        private void InitializeSeparator()
        {
            // A NaN width or height means auto-size, so the strip follows the container along the
            // other axis. For example, the vertical layout fixes the height at 40 and the target
            // rectangle at 10 high, while both widths stretch.
            if (ExpandOrientation == Orientation.Vertical)
            {
                StartConnect.VerticalAlignment = VerticalAlignment.Top;
                EndConnect.VerticalAlignment = VerticalAlignment.Bottom;
                StartConnect.HorizontalAlignment = HorizontalAlignment.Center;
                EndConnect.HorizontalAlignment = HorizontalAlignment.Center;
                StartConnect.Margin = new Thickness(0, 15, 0, 0);
                EndConnect.Margin = new Thickness(0, 0, 0, 15);
                MainGrid.Height = 40;
                MainGrid.Width = double.NaN;
                TargetRect.Height = 10;
                TargetRect.Width = double.NaN;
            }
            else
            {
                StartConnect.HorizontalAlignment = HorizontalAlignment.Left;
                EndConnect.HorizontalAlignment = HorizontalAlignment.Right;
                StartConnect.VerticalAlignment = VerticalAlignment.Center;
                EndConnect.VerticalAlignment = VerticalAlignment.Center;
                StartConnect.Margin = new Thickness(12, 0, 0, 0);
                EndConnect.Margin = new Thickness(0, 0, 12, 0);
                MainGrid.Width = 40;
                MainGrid.Height = double.NaN;
                TargetRect.Width = 10;
                TargetRect.Height = double.NaN;
            }
        }

        private void DragEntered(object sender, DragEventArgs e)
        {
            CheckAnimate(e, "Expand");
        }

        private void DragLeft(object sender, DragEventArgs e)
        {
            CheckAnimate(e, "Collapse");
        }

        /// <summary>
        /// This method checks if is ok to play the expansion animation, if it's OK
        /// it will start the animation, otherwise it will kill the drop operation
        /// </summary>
        /// <param name="e"></param>
        /// <param name="storyboardResourceName"></param>
        private void CheckAnimate(DragEventArgs e, string storyboardResourceName)
        {
            // check is the expansion is OK
            string type = null;
            // A template dragged in one format supplies its BaseType string, and an existing
            // activity view model dragged in the other supplies its runtime class name. Both are
            // compared by name only.
            if (e.Data.GetDataPresent("SMTB_01"))
            {
                var template = e.Data.GetData("SMTB_01") as ActivityTemplate;
                if (null != template)
                {
                    type = template.BaseType;
                }
            }
            else if (e.Data.GetDataPresent("SMTB_02"))
            {
                var activityViewModel = e.Data.GetData("SMTB_02") as ActivityViewModel;
                if (null != activityViewModel)
                {
                    type = activityViewModel.Activity.GetType().Name;
                }
            }

            if (!string.IsNullOrEmpty(type) && !ExcludedActivities.Any(x => x.Name.Equals(type)))
            {
                // Storyboard keys combine orientation and action, e.g. "VerticalExpand" or
                // "HorizontalCollapse", and must exist in the control's resources.
                var resourceName = Enum.GetName(typeof(Orientation), this.ExpandOrientation) + storyboardResourceName;
                BeginStoryboard((Storyboard)Resources[resourceName]);

                if (storyboardResourceName.Equals("Expand"))
                {
                    TargetRect.Visibility = Visibility.Visible;
                }
                else if (storyboardResourceName.Equals("Collapse"))
                {
                    TargetRect.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                // kill the drag n drop operation
                e.Effects = DragDropEffects.None;
                // Marking the event handled stops ordinary handlers further up the route from
                // changing the refused effect.
                e.Handled = true;
            }

        }
    }
}
