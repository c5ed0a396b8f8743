/*
 * Code-behind for a designer that shows job activities as a tree or a flow chart and handles
 * selection, renaming, deleting, dragging and zooming. Mouse-down and mouse-move events go to a
 * DragDropBehaviour, which calls back through GetItem and DragDropFormat. Drops land in
 * DropAsFirstChild or DropAfter, which choose a model operation by the data format present. A
 * dropped file goes through OnItemPreviewDragOver and then OnFileDrop, which opens a menu of the
 * target activity's commands. The zoom level lives only in the slider value, which the nested
 * ZoomToTicksConverter maps quadratically to a percentage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Controls.Behaviors;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    [SuppressMessage("ReSharper", "UnusedMember.Local", Justification="Referenced in XAML as data binding.")]
    [SuppressMessage("ReSharper", "RedundantDefaultMemberInitializer", Justification="Intentional redundant initializers for readability.")]
    public partial class JobDesignerView : IDragDropControl
    {
        /// <summary>
        /// Owns the slider-to-percentage mapping; ZoomFactor and the fit-to-screen button both read
        /// through it.
        /// </summary>
        readonly ZoomToTicksConverter _zoomToTicksConverter;
        /// <summary>
        /// Gets the tree view's mouse events and calls back into this view as its IDragDropControl.
        /// </summary>
        readonly DragDropBehaviour _dragDrop;

        /// <summary>
        ///     Gets the current zoom factor, where 1.0 means 100%.
        /// </summary>
        public double ZoomFactor
        {
            // For example, a slider value of about 22.36 gives 0.15 * 500 + 25 = 100 percent, so
            // the factor is 1.0.
            get { return _zoomToTicksConverter.ZoomFactor; }
        }
     
        /// <summary>
        ///     Initializes a new instance of the <see cref="JobDesignerView" /> class.
        /// </summary>
        public JobDesignerView()
        {
            // InitializeComponent must run first because the converter reads ZoomSlider and
            // ZoomPickerCombo.
            InitializeComponent();
            _zoomToTicksConverter = new ZoomToTicksConverter(this, ZoomSlider, ZoomPickerCombo);
            // The converter's constructor has already set the slider to 100% before this
            // subscription, so the handler does not run during construction, when the converter
            // field is still unassigned and ZoomFactor would fail.
            ZoomSlider.ValueChanged += ZoomSlider_OnValueChanged;
            _dragDrop = new DragDropBehaviour(this);
        }

        /// <summary>
        /// Selects a right-clicked tree item so that later commands act on it, but only when the
        /// item holds an activity.
        /// </summary>
        void FlowchartViewItemMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var treeViewItem = sender as TreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }
            if (!(treeViewItem.DataContext is ActivityViewModel))
            {
                return;
            }
            // Marking the event handled keeps it from bubbling on to parent items.
            treeViewItem.IsSelected = true;
            e.Handled = true;
        }

        void TreeViewPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _dragDrop.PreviewMouseLeftButtonDown(sender, e);
        }

        void TreeViewPreviewMouseMove(object sender, MouseEventArgs e)
        {
            _dragDrop.PreviewMouseMove(sender, e);
        }

        /// <summary>
        /// Delete removes the selected item only when the view model reports that it can be
        /// deleted; other keys are ignored.
        /// </summary>
        void TreeViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Delete)
            {
                return;
            }

            var viewModel = DataContext as JobDesignerViewModel;
            if (viewModel == null)
            {
                return;
            }

            if (viewModel.SelectedItem.CanDelete())
            {
                viewModel.SelectedItem.Delete();
            }
        }

        /// <summary>
        /// Walks up the visual tree from node, testing the node itself first, and returns the first
        /// ancestor of type T, or null at the root.
        /// </summary>
        static T FindVisualNode<T>(DependencyObject node) where T : DependencyObject
        {
            do
            {
                if (node is T)
                {
                    return node as T;
                }

                node = VisualTreeHelper.GetParent(node);
            }
            while (node != null);

            return null;
        }

        /// <summary>
        /// Starts a rename only from the label named ItemLabel, and only when its activity allows
        /// renaming.
        /// </summary>
        void ItemLabelMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var label = sender as Label;
            if (label != null && label.Name == "ItemLabel")
            {
                var actViewModel = label.DataContext as ActivityViewModel;
                if (actViewModel != null && actViewModel.CanRename())
                {
                    actViewModel.Rename();
                }
            }

            // The double-click is always marked handled, including when no rename starts.
            e.Handled = true;
        }

        /// <summary>
        /// Drop handler that puts the dragged content as the first child of the activity under the
        /// pointer.
        /// </summary>
        void DropAsFirstChild(object sender, DragEventArgs e)
        {
            // Takes focus first so that FocusSelectedItem can move focus onto the affected item
            // afterwards.
            Focus();

            var treeViewItem = FindVisualNode<TreeViewItem>(e.OriginalSource as DependencyObject);
            var targetActivity = treeViewItem.DataContext as ActivityViewModel;
            if (targetActivity == null)
            {
                return;
            }

            // Data under SMTB_01 is passed to InsertToFirst as a plain object, while data under
            // SMTB_02 must be an ActivityViewModel, which is moved. SMTB_02 is also the string
            // DragDropFormat returns.
            if (e.Data.GetDataPresent("SMTB_01"))
            {
                var activity = e.Data.GetData("SMTB_01");
                if (activity == null)
                {
                    return;
                }

                targetActivity.InsertToFirst(activity);
                FocusSelectedItem();
            }
            else if (e.Data.GetDataPresent("SMTB_02"))
            {
                var moveInDesignActivity = e.Data.GetData("SMTB_02") as ActivityViewModel;
                if (moveInDesignActivity == null)
                {
                    return;
                }

                moveInDesignActivity.MoveToFirst(targetActivity);
                FocusSelectedItem();
            }
        }

        /// <summary>
        /// Same as DropAsFirstChild, but places the content after the target activity through
        /// InsertAfter or MoveAfter.
        /// </summary>
        void DropAfter(object sender, DragEventArgs e)
        {
            Focus();

            var treeViewItem = FindVisualNode<TreeViewItem>(e.OriginalSource as DependencyObject);

            var targetActivity = treeViewItem.DataContext as ActivityViewModel;
            if (targetActivity == null)
            {
                return;
            }

            if (e.Data.GetDataPresent("SMTB_01"))
            {
                var activity = e.Data.GetData("SMTB_01");
                if (activity == null)
                {
                    return;
                }

                targetActivity.InsertAfter(activity);
                FocusSelectedItem();
            }
            else if (e.Data.GetDataPresent("SMTB_02"))
            {
                var moveInDesignActivity = e.Data.GetData("SMTB_02") as ActivityViewModel;
                if (moveInDesignActivity != null)
                {
                    moveInDesignActivity.MoveAfter(targetActivity);
                    FocusSelectedItem();
                }
            }
        }

        /// <summary>
        /// Sets the effect to None for data in neither of the two activity formats and always
        /// handles the event, so nothing after it sees the drag-over.
        /// </summary>
        void BorderPreviewDragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent("SMTB_01")
                && !e.Data.GetDataPresent("SMTB_02"))
            {
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Focuses the TreeViewItem that OnItemSelected stored in treeView.Tag, not the selected
        /// data item itself.
        /// </summary>
        void FocusSelectedItem()
        {
            if (treeView.SelectedItem != null)
            {
                FocusHelper.Focus(treeView.Tag as TreeViewItem);
            }
        }

        /// <summary>
        /// The toggle's TextBlock caption decides the style: "Flow Chart" selects
        /// FlowchartViewStyle, and any other caption selects TreeViewStyle.
        /// </summary>
        void ChangeViewStyle(Object sender, RoutedEventArgs e)
        {
            var radio = sender as ToggleButton;
            if (radio == null)
            {
                return;
            }

            var viewModel = DataContext as JobDesignerViewModel;
            if (viewModel == null)
            {
                return;
            }

            var content = (TextBlock)radio.Content;
            viewModel.JobViewStyleString = content.Text == "Flow Chart" ? "FlowchartViewStyle" : "TreeViewStyle";
        }

        /// <summary>
        /// Clicking an activity's grid toggles its expanded state; other data contexts are ignored.
        /// </summary>
        void GridMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element == null)
            {
                return;
            }

            if (!(element.DataContext is ActivityViewModel))
            {
                return;
            }

            var viewModel = element.DataContext as ActivityViewModel;
            viewModel.IsExpanded = !(viewModel.IsExpanded);
        }

        /// <summary>
        /// When the rename text box becomes visible, it takes focus and selects all of its text so
        /// that typing replaces the old name.
        /// </summary>
        void ItemTextBoxIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox != null && textbox.Visibility == Visibility.Visible)
            {
                textbox.Focus();
                textbox.SelectAll();
            }
        }

        /// <summary>
        /// True when any EditableTextBox anywhere in this view's visual tree is in editing mode;
        /// GetItem uses this to refuse to return an item while a rename is in progress.
        /// </summary>
        bool IsInEditingMode()
        {
            return FindChildren<EditableTextBox>(this).Any(editableTextbox => editableTextbox.IsInEditingMode);
        }

        /// <summary>
        /// Lazy depth-first, pre-order walk of the whole visual subtree: each child is yielded
        /// before its own descendants. Because it is lazy, Any stops at the first match.
        /// </summary>
        static IEnumerable<T> FindChildren<T>(DependencyObject parent) where T : class
        {
            var children = VisualTreeHelper.GetChildrenCount(parent);
            if (children > 0)
            {
                for (var i = 0; i < children; i++)
                {
                    var child = VisualTreeHelper.GetChild(parent, i);
                    var codePage = child as T;
                    if (codePage != null)
                    {
                        yield return codePage;
                    }

                    foreach (var childOfChild in FindChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }

        /// <summary>
        /// At exactly 100% (within 0.0001) text uses Display formatting, which snaps to pixels; at
        /// any other zoom Ideal formatting keeps scaled text in shape.
        /// </summary>
        void ZoomSlider_OnValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            TextOptions.SetTextFormattingMode(ScrollableContent,
                Math.Abs(ZoomFactor - 1.0) < 0.0001
                    ? TextFormattingMode.Display
                    : TextFormattingMode.Ideal);
            // The scale is applied as a layout transform, so the scroll viewer measures the scaled
            // size and its scroll extent follows the zoom.
            ScrollableContent.LayoutTransform = new ScaleTransform(ZoomFactor, ZoomFactor);
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            // Ctrl plus the wheel zooms: a notch with delta 120 moves the slider by 1.2, for
            // example from 22.36 (100%) to 23.56, which is about 108%. The slider keeps the value
            // between 0 and 50.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ZoomSlider.Value += e.Delta / 100.0;
                e.Handled = true;
            }
            else
            {
                // Without Ctrl the wheel scrolls as usual.
                base.OnPreviewMouseWheel(e);
            }
        }

        void OnFitToScreenBtnClicked(object sender, RoutedEventArgs e)
        {
            _zoomToTicksConverter.FitToScreen();
            e.Handled = true;
        }

        /// <summary>
        /// Stores the TreeViewItem that raised Selected, because the tree's SelectedItem is the
        /// data object and FocusSelectedItem needs the container.
        /// </summary>
        void OnItemSelected(object sender, RoutedEventArgs e)
        {
            treeView.Tag = e.OriginalSource;
        }

        /// <summary>
        /// Clicking an item in the flow chart selects it and consumes the click.
        /// </summary>
        void FlowchartViewItemOnClick(object sender, MouseButtonEventArgs e)
        {
            var item = sender as ActivityTreeViewItem;
            if(item != null)
            {
                item.IsSelected = true;
                e.Handled = true;
            }
        }

        void OnCopyAsImageMenuItemClicked(object sender, RoutedEventArgs e)
        {
            ScrollViewerContent.CopyToClipboard();
            e.Handled = true;
        }

        /// <summary>
        /// Handles a file dropped on an activity; the drop is handled but ignored unless exactly
        /// one file is dropped on a LeafActivity.
        /// </summary>
        public void OnFileDrop(object sender, DragEventArgs e)
        {
            //Check that this is a drag drop operation with a file present.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //Get file names
                var fileNames = e.Data.GetData(DataFormats.FileDrop) as string[];

                if (fileNames != null
                    && fileNames.Count() == 1)
                {
                    var targetActivity = FindActivityFromTreeViewItem(e) as LeafActivity;
                    if (targetActivity == null)
                    {
                        e.Handled = true;
                        return;
                    }
                    var targetFile = fileNames[0];

                    // The target item is selected and focused before the menu opens, so the menu's
                    // commands act on the visible selection.
                    var activityViewModel = FindActivityViewModel(e);
                    if (activityViewModel != null)
                    {
                        activityViewModel.IsSelected = true;
                    }

                    FocusSelectedItem();

                    // Each entry is a caption, the action to run, and a function that says whether
                    // the action can run now.
                    var contextMenuBuildDatas = targetActivity.GetDropFileCommandData(targetFile);

                    var contextMenu = BuildContextMenu(contextMenuBuildDatas, e.GetPosition(this));
                    // A null menu means the activity offered no commands, so nothing opens.
                    if (contextMenu != null)
                    {
                        contextMenu.IsOpen = true;
                    }
                }
            }
            // The drop is marked handled on every path, including when it is ignored.
            e.Handled = true;
        }

        /// <summary>
        /// Builds one menu item per entry, each with a DelegateCommand made from the entry's action
        /// and can-execute function, and returns null when there are no entries.
        /// </summary>
        ContextMenu BuildContextMenu(IEnumerable<Tuple<string, Action, Func<bool>>> contextMenuBuildDatas, Point topLeftPosition)
        {
            if(!contextMenuBuildDatas.Any())
            {
                return null;
            }
            var contextMenu = new ContextMenu();

            foreach(var dropFileData in contextMenuBuildDatas)
            {
                var command = new DelegateCommand(dropFileData.Item2, dropFileData.Item3);
                var item = new MenuItem
                {
                    Header = dropFileData.Item1,
                    Command = command
                };

                contextMenu.Items.Add(item);
            }

            // The placement rectangle starts at the drop point relative to this view, so the menu
            // appears where the file was released.
            contextMenu.Placement = PlacementMode.Relative;
            contextMenu.PlacementTarget = this;
            contextMenu.PlacementRectangle = new Rect(topLeftPosition.X, topLeftPosition.Y, ActualWidth, ActualHeight);
            // StaysOpen false makes the menu close when the user clicks elsewhere.
            contextMenu.StaysOpen = false;

            return contextMenu;
        }

        /// <summary>
        /// Returns the model activity behind the tree item under the drop point, or null if there
        /// is none.
        /// </summary>
        static Activity FindActivityFromTreeViewItem(DragEventArgs e)
        {
            var viewModel = FindActivityViewModel(e);

            return viewModel == null ? null : viewModel.Activity;
        }

        static ActivityViewModel FindActivityViewModel(DragEventArgs e)
        {
            var treeViewItem = FindVisualNode<TreeViewItem>(e.OriginalSource as DependencyObject);

            return treeViewItem == null ? null : treeViewItem.DataContext as ActivityViewModel;
        }

        /// <summary>
        /// Starts from no effect and allows Move only for one file whose name ends with one of the
        /// target leaf activity's allowed extensions, compared without case, so "txt" matches
        /// "notes.TXT".
        /// </summary>
        void OnItemPreviewDragOver(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //Get file names
                var fileNames = e.Data.GetData(DataFormats.FileDrop) as string[];

                //Verify that there is only one file
                if (fileNames != null
                    && fileNames.Count() == 1)
                {
                    var targetFile = fileNames[0];

                    var targetActivity = FindActivityFromTreeViewItem(e) as LeafActivity;
                    if (targetActivity == null)
                    {
                        e.Handled = true;
                        return;
                    }

                    if (targetActivity.
                        AllowedDropFileExtensions.
                        Any(extension => targetFile.EndsWith(extension, StringComparison.OrdinalIgnoreCase)))
                    {
                        e.Effects = DragDropEffects.Move;
                        e.Handled = true;
                    }
                }
            }
            // The event is always handled, so the effect chosen here is the one the drag source
            // sees.
            e.Handled = true;
        }

        /// <summary>
        /// Get an item from an event's sender and OriginalSource arguments.
        /// </summary>
        /// <param name="sender">The object	sending a drag event.</param>
        /// <param name="source">The event's originating object.</param>
        /// <returns>A Tuple containing the DependencyObject and the item.</returns>       
        public Tuple<DependencyObject, Object> GetItem(object sender, DependencyObject source)
        {
            if (!(sender is TreeView))
            {
                return null;
            }
            if (IsInEditingMode())
            {
                return null;
            }

            var item = FindVisualNode<TreeViewItem>(source);
            if (item == null)
            {
                return null;
            }

            item.IsSelected = true;                       
            var data = item.DataContext;            

            return new Tuple<DependencyObject, object>(item, data);
        }

        /// <summary>
        /// The data format under which items from this tree are dragged, matching the SMTB_02
        /// branch of the drop handlers.
        /// </summary>
        public string DragDropFormat { get { return "SMTB_02"; } }

        /// <summary>
        /// Maps slider positions 0 to 50 onto zoom percentages with y = 0.15x² + 25, so x = 0 is
        /// 25% and x = 50 is 0.15 * 2500 + 25 = 400%. The ticks at 10, 20, 30 and 40 fall on 40%,
        /// 85%, 160% and 265%. It also serves as the binding converter between the slider and the
        /// zoom combo box.
        /// </summary>
        sealed class ZoomToTicksConverter: IValueConverter
        {
            readonly IValueConverter _baseConverter;
            readonly JobDesignerView _view;
            readonly string _zoomFitToScreenLabel;

            internal double ZoomFactor
            {
                get { return CalculateY(_view.ZoomSlider.Value) / 100.0; }
            }

            /// <summary>
            /// Picks the smaller of the width and height ratios and clamps it to 25 to 400 percent.
            /// For example, a 800 by 600 viewport with 1600 by 400 content gives 50 and 150, so 50%
            /// wins and the slider moves to sqrt(25 / 0.15), about 12.91.
            /// </summary>
            public void FitToScreen()
            {
                var widthFitPercentage     = _view.ScrollViewer.ViewportWidth / _view.ScrollableContent.ActualWidth * 100;
                var heightFitPercentage    = _view.ScrollViewer.ViewportHeight / _view.ScrollableContent.ActualHeight * 100;
                var fitPercentage = Math.Min(400.0, Math.Max(25.0, Math.Min(widthFitPercentage, heightFitPercentage)));
                _view.ZoomSlider.Value = CalculateX(fitPercentage);
            }

            /// <summary>
            /// Slider value to display text: computes the percentage and formats it with the base
            /// converter. A value that is not a double, or any exception, gives Binding.DoNothing,
            /// which leaves the target unchanged.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (value != null && value is double)
                {
                    try
                    {
                        return _baseConverter.Convert(CalculateY((double)value), targetType, parameter, culture);
                    }
                    catch
                    {
                        // ignored
                    }
                }
                return Binding.DoNothing;
            }

            /// <summary>
            /// Combo text to slider value. The fit-to-screen label is computed like FitToScreen.
            /// Other text is parsed as a percentage and inverted with CalculateX. Text that does
            /// not parse throws inside the try and gives Binding.DoNothing.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                var stringValue = value as string;
                if (!string.IsNullOrEmpty(stringValue))
                {
                    try
                    {
                        double percentage;
                        if (Equals(_zoomFitToScreenLabel, stringValue))
                        {
                            var widthFitPercentage     = _view.ScrollViewer.ViewportWidth / _view.ScrollableContent.ActualWidth * 100;
                            var heightFitPercentage    = _view.ScrollViewer.ViewportHeight / _view.ScrollableContent.ActualHeight * 100;
                            percentage = Math.Min(400.0, Math.Max(25.0, Math.Min(widthFitPercentage, heightFitPercentage)));
                        }
                        else
                        {
                            percentage = (double)_baseConverter.ConvertBack(stringValue, targetType, parameter, culture);
                        }
                        return CalculateX(percentage);
                    }
                    catch
                    {
                        // ignored
                    }
                }
                return Binding.DoNothing;
            }

            const double ZoomCurvature = 0.15;
            const double MinimumZoomPercentage = 25.0;

            /// <summary>
            /// Quadratic mapping from slider position to percentage; CalculateX is its inverse for
            /// percentages of 25 and above.
            /// </summary>
            static double CalculateY(double x)
            {
                return ZoomCurvature * x * x + MinimumZoomPercentage;
            }

            static double CalculateX(double y)
            {
                return Math.Sqrt((y - MinimumZoomPercentage)/ZoomCurvature);
            }

            internal ZoomToTicksConverter(JobDesignerView designer, Slider zoomSlider, ComboBox zoomPicker)
            {
                _view = designer;
                // The label comes from a resource when one is found, falling back to "Fit to
                // screen"; ConvertBack compares typed text against it.
                _zoomFitToScreenLabel = (_view.TryFindResource("zoomFitToScreenLabel") as string) ?? "Fit to screen";
                _baseConverter = new CustomZoomPercentageConverter();
                zoomSlider.Minimum = 0.0;
                zoomSlider.Maximum = 50.0;
                zoomSlider.Ticks = new DoubleCollection(new double[] {0.0, 10.0, 20.0, 30.0, 40.0, 50.0});
                // Formats 100 and parses it back, which sets the slider to sqrt(75 / 0.15), about
                // 22.36. The base converter formats and parses in the current culture whatever
                // culture is passed, so this round trip stays consistent.
                zoomSlider.Value = (double)ConvertBack(_baseConverter.Convert(100.0, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture), typeof(double), null, System.Globalization.CultureInfo.InvariantCulture);
                zoomPicker.ItemsSource = new[] {_baseConverter.Convert(25.0, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                                                _baseConverter.Convert(50.0, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                                                _baseConverter.Convert(100.0, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                                                _baseConverter.Convert(200.0, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture),
                                                _baseConverter.Convert(400.0, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture)};
                // Both SelectedItem and Text follow the slider through this converter. These
                // properties bind two-way by default, so picking a preset or typing a value moves
                // the slider through ConvertBack.
                zoomPicker.SetBinding(Selector.SelectedItemProperty,
                                      new Binding
                                      {
                                          Source = zoomSlider,
                                          Path = new PropertyPath(RangeBase.ValueProperty),
                                          Converter = this
                                      });
                zoomPicker.SetBinding(ComboBox.TextProperty,
                                      new Binding
                                      {
                                          Source = zoomSlider,
                                          Path = new PropertyPath(RangeBase.ValueProperty),
                                          Converter = this
                                      });
                // When the combo box loses focus, its text is rewritten from the slider. Clearing
                // it first makes the second assignment a real change even if the string is equal.
                _view.ZoomPickerCombo.LostFocus += (sender, e) =>
                {
                    var convertedValue = Convert(_view.ZoomSlider.Value, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture) as string;
                    if (convertedValue != null)
                    {
                        _view.ZoomPickerCombo.Text = string.Empty;
                        _view.ZoomPickerCombo.Text = convertedValue;
                    }
                };
            }
        }

        /// <summary>
        /// Custom implementation of an IValueConverter for displaying zoom percentage values in <see cref="JobDesignerView"/>.
        /// </summary>
        sealed class CustomZoomPercentageConverter : IValueConverter
        {
            /// <summary>
            /// Converts a sources value only if it is a valid number. If the conversion is valid, then it will return a zoom percentage as a string.
            /// </summary>
            /// <param name="value">The value produced by the binding source.</param>
            /// <param name="targetType">The type of the binding target.</param>
            /// <param name="parameter">The converter parameter to use.</param>
            /// <param name="culture">The culture to use in the converter.</param>
            /// <returns>The display value of value, or <see cref="F:System.Windows.DependencyProperty.UnsetValue"/> if conversion was unable to complete.</returns>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Any non-null value convertible to double gives text: whole numbers use no
                // decimals and others use two, so 160 gives "160%" and 40.5 gives "40.50%". Null
                // gives UnsetValue.
                var convertedValue = DependencyProperty.UnsetValue;
                if (value != null)
                {
                    var percentage = System.Convert.ToDouble(value, System.Globalization.CultureInfo.CurrentCulture);
                        
                    convertedValue =  Math.Floor(percentage) == percentage
                        ? string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}%", percentage.ToString("F0", System.Globalization.CultureInfo.CurrentCulture))
                        : string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}%", percentage.ToString("F2", System.Globalization.CultureInfo.CurrentCulture));
                }
                return convertedValue;
            }

            /// <summary>
            /// Converts a zoom percentage into a number.
            /// </summary>
            /// <param name="value">The string percentage to convert. Can be without the '%' sign.</param>
            /// <param name="targetType">The target type of the conversion. Should be a double.</param>
            /// <param name="parameter">The converter parameter to use.</param>
            /// <param name="culture">The culture to use in the converter.</param>
            /// <returns>The display value of value, or <see cref="F:System.Windows.DependencyProperty.UnsetValue"/> if conversion was unable to complete.</returns>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                var convertedValue = DependencyProperty.UnsetValue;
                if (value != null)
                {
                    // Strips every '%' and trims, so "150 %" parses as 150. Text that does not
                    // parse throws, and the caller catches it.
                    convertedValue = System.Convert.ToDouble(value.ToString().Replace("%", "").Trim(), System.Globalization.CultureInfo.CurrentCulture);
                }
                return convertedValue;
            }
        }
    }
}
