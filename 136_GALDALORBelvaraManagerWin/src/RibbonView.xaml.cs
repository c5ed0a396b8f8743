/*
 * Code-behind for the ribbon view that hands its ribbon bar control to the view model whenever a
 * RibbonViewModel becomes the data context, ignoring other data context types.
 */
using ActiproSoftware.Windows.Controls.Ribbon;
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Win
{
    public partial class RibbonView : UserControl
    {
        public RibbonView()
        {
            InitializeComponent();
            this.DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            var viewModel = args.NewValue as RibbonViewModel;
            if (viewModel != null)
            {
                viewModel.Ribbon = RibbonBar;
            }
        }
    }
}
