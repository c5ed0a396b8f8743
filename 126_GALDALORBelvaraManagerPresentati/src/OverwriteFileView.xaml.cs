/*
 * Code-behind for the overwrite prompt window: it hooks up whatever OverwriteFileViewModel becomes
 * its data context, so the view closes itself when that view model raises RequestClose.
 */
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public partial class OverwriteFileView
    {
        public OverwriteFileView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = e.NewValue as OverwriteFileViewModel;
            if (viewModel != null)
            {
                viewModel.RequestClose += (o1, args1) => Close();
            }
        }
    }
}
