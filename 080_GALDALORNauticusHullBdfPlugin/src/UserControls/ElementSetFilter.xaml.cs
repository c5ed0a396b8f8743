/*
 * Lets the user choose which element sets of the current BDF analysis are drawn. Each list entry
 * is a CheckableItem whose IsChecked marks it for the filter. Its Complemented flag is set to one
 * shared value on every item and records whether the filter is inverted. The buttons, the eye icon
 * and double-clicks set these flags and then call UpdateVisibleSets. That method passes the
 * checked names and the complement flag to the FE data provider of the view model's current
 * analysis. The design-time class supplies sample entries for the designer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using OBBEBEX.Sigma.ApplicationCore;

using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;

using GALDALOR.Commons.Plugin.Interfaces;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    public partial class ElementSetFilter : UserControl, IUserControl
    {
        /// <summary>
        /// Created here and set as DataContext. Its ElementSetFilterItems are the entries that
        /// ShowAll_Click unchecks.
        /// </summary>
        readonly BDFAnalysisPropertiesViewModel _viewmodel;
        /// <summary>
        /// The single inversion state. SetComplement copies it onto every list item and
        /// UpdateVisibleSets forwards it to the filter.
        /// </summary>
        bool _bShowComplement;

        public ElementSetFilter()
        {
            InitializeComponent();
            this.Name = "Sets";
            this._viewmodel = new BDFAnalysisPropertiesViewModel();
            this.DataContext = this._viewmodel;
            _bShowComplement = false;
        }

        public Type ObjectType => typeof(BDFAnalysis);

        public IUserControl Control => this;

        object IUserControl.Tag => this.Tag;

        /// <summary>
        /// These are the highlighted rows in the list, which can differ from the checked ones.
        /// </summary>
        IEnumerable<CheckableItem> SelectedItems => this.listBox.SelectedItems.Cast<CheckableItem>();

        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        void SetComplement(bool bComplement)
        {
            _bShowComplement = bComplement;
            foreach (var item in this.listBox.Items.Cast<CheckableItem>())
            {
                item.Complemented = _bShowComplement;
            }
        }

        /// <summary>
        /// Unchecks everything, turns the complement off and sends an empty name list with showAll
        /// set.
        /// </summary>
        private void ShowAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in _viewmodel.ElementSetFilterItems)
            {
                item.IsChecked = false;
            }

            SetComplement(false);
            UpdateVisibleSets(true);
        }

        /// <summary>
        /// Makes the highlighted rows the checked set and unchecks all others, with the complement
        /// turned off before the filter is applied.
        /// </summary>
        private void ShowSelected_Click(object sender, RoutedEventArgs e)
        {
            SetComplement(false);

            var selectedItems = SelectedItems.ToHashSet();

            foreach (var item in this.listBox.Items.Cast<CheckableItem>())
            {
                item.IsChecked = selectedItems.Contains(item);
            }

            UpdateVisibleSets();
        }

        /// <summary>
        /// Flips only the inversion and keeps the current checks, so the same sets are shown or
        /// hidden in turn.
        /// </summary>
        private void ToggleComplement(object sender, RoutedEventArgs e)
        {
            SetComplement(!_bShowComplement);
            UpdateVisibleSets();
        }

        /// <summary>
        /// Same as ShowSelected_Click but with the complement turned on, so the highlighted rows
        /// become the inverted filter.
        /// </summary>
        private void HideSelected_Click(object sender, RoutedEventArgs e)
        {
            SetComplement(true);

            var selectedItems = SelectedItems.ToHashSet();

            foreach (var item in this.listBox.Items.Cast<CheckableItem>())
            {
                item.IsChecked = selectedItems.Contains(item);
            }

            UpdateVisibleSets();
        }

        /// <summary>
        /// The name sequence is lazy and is evaluated by FilterDisplaySets. The null-conditional
        /// chain makes the call do nothing when there is no current analysis or FE data provider.
        /// </summary>
        void UpdateVisibleSets(bool showAll = false)
        {
            IEnumerable<string> elementSetsToShow;

            if (!showAll)
            {
                elementSetsToShow = this.listBox.Items.Cast<CheckableItem>().Where(x => x.IsChecked).Select(x => x.Name);
            }
            else
            {
                elementSetsToShow = [];
            }

            _viewmodel?.CurrentAnalysis?.LoadFEModelAndGetFEMDataProvider()?.FilterDisplaySets(elementSetsToShow, _bShowComplement);
        }

        /// <summary>
        /// Toggles one set's check from its eye icon without changing which rows are highlighted.
        /// </summary>
        private void EyeIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var item = (sender as FrameworkElement)?.DataContext as CheckableItem;
            if (item != null)
            {
                item.IsChecked = !item.IsChecked;
            }
            e.Handled = true; // Prevent touching the row selection
            UpdateVisibleSets();
        }

        /// <summary>
        /// Double-clicks on the eye icon, tagged "eye", are ignored so that they act only as
        /// toggles. Holding the left Alt key hides the highlighted rows. Otherwise they are shown.
        /// </summary>
        private void ListBoxItem_MouseDoubleClick(object sender,
    MouseButtonEventArgs e)
        {
            var fe = e.OriginalSource as FrameworkElement;
            if (fe is not null && fe.Tag?.ToString() == "eye")
                return;

            if (Keyboard.IsKeyDown(Key.LeftAlt))
            {
                this.HideSelected_Click(sender, e);
            }
            else
            {
                this.ShowSelected_Click(sender, e);
            }
        }
    }

    //----------------------------------------------------------
    // Design-Time Data Context for the UserControl
    //----------------------------------------------------------
    // This pre-populates the control's DataContext in the WPF
    // designer, so you can see the items and the check marks.

    internal class ElementSetFilterDesignViewModel
    {
        /// <summary>
        /// Two of the sample entries are marked Complemented so that the inverted look appears in
        /// the designer.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CheckableItem> ElementSetFilterItems { get; } = new System.Collections.ObjectModel.ObservableCollection<CheckableItem>()
        {
            new CheckableItem("Deck plates", isChecked: true),
            new CheckableItem("Bottom plates", isChecked: false),
            new CheckableItem("Side shell", isChecked: true),
            new CheckableItem("Inner bottom", isChecked: false),
            new CheckableItem("Longitudinal stiffeners", isChecked: false) { Complemented = true},
            new CheckableItem("Transverse web frames", isChecked: true) { Complemented= true}
        };
    }

}
