/*
 * Links the window to a ScriptEditorViewModel once it becomes the data context. The view model can
 * close the window through RequestClose, and the result of its Closing decides whether closing
 * goes ahead. Closed is passed to the view model after the window has shut.
 */
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for ScriptEditorView.xaml
    /// </summary>
    public partial class ScriptEditorView : Window
    {
        public ScriptEditorView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is ScriptEditorViewModel viewModel)
            {
                viewModel.RequestClose += (o1, args1) =>
                {
                    Close();
                };
                Closing += (o, args) =>
                {
                    // A false result cancels every close, including one started through
                    // RequestClose.
                    args.Cancel = !viewModel.Closing();
                };
                Closed += (o, args) =>
                {
                    viewModel.Closed();
                };
            }
        }
    }
}
