/*
 * Code-behind for the command output view. Whenever DataContext becomes a CommandViewModel, it
 * gives that view model two commands that act on the scriptOutput editor, clear selection and copy
 * selection, each enabled only while the editor has a non-empty selection. It also keeps the
 * output scrolled to the end as text changes.
 */
using System.Windows;
using System.Windows.Controls;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Commons.Scripting.AutoCompletion.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for CommandView.xaml
    /// </summary>
    public partial class CommandView : UserControl
    {
        public CommandView()
        {
            this.InitializeComponent();
            // Subscribing here means the commands are reassigned each time DataContext is set or
            // replaced.
            this.DataContextChanged += CommandView_DataContextChanged;
        }

        private void CommandView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CommandViewModel viewModel = this.DataContext as CommandViewModel;
            if (viewModel != null)
            {
                // Clearing replaces the selected text with an empty string, which deletes it. Each
                // can-execute closure reads the editor's selection every time it is queried.
                viewModel.ClearSelectionCommand = new DelegateCommand(() =>
                {
                    scriptOutput.ReplaceSelectionWithText(string.Empty);
                }, () => !scriptOutput.TextArea.Selection.IsEmpty);
                viewModel.CopySelectionCommand = new DelegateCommand(() =>
                {
                    scriptOutput.Copy();
                }, () => !scriptOutput.TextArea.Selection.IsEmpty);
            }
        }

        private void ScriptOutput_OnTextChanged(object sender, System.EventArgs args)
        {
            // Scrolling on every text change keeps the newest output in view.
            scriptOutput.ScrollToEnd();
        }
    }
}
