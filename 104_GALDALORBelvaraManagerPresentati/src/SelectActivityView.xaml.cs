/*
 * Window code-behind that closes itself when a SelectActivityViewModel set as its data context
 * raises RequestClose.
 */
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class SelectActivityView : Window
    {
        public SelectActivityView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is SelectActivityViewModel viewModel)
            {
                // A subscription is added each time a matching view model arrives.
                viewModel.RequestClose += (o1, args1) =>
                {
                    Close();
                };
            }
        }
    }
}
