/*
 * Code-behind for the help view that searches the view model's documents and opens the one the
 * user picks. A search adds every document whose keyword check matches to the event's result list.
 * Picking a result starts the file with the system's default handler. A missing file, or any
 * exception raised while starting it, is reported through the message box service. Unloading the
 * view hides the result list so it is not left showing.
 */
using System.Windows;
using System.Windows.Controls;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Controls;

namespace GALDALOR.Belvara.Manager.Win
{
    public partial class HelpView : UserControl
    {
        public HelpView()
        {
            InitializeComponent();
            Unloaded += OnUnloaded;
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            SearchResultListBox.Visibility = Visibility.Hidden;
        }

        private void OnSearchTextBoxSearch(object sender, RoutedEventArgs e)
        {
            var viewModel = (HelpViewModel)DataContext;
            var args = (SearchEventArgs)e;
            // Blank or whitespace-only keywords add no results, but the event is still marked
            // handled below.
            if (!string.IsNullOrWhiteSpace(args.KeyWord))
            {
                foreach (var userDocument in viewModel.Documents)
                {
                    if (userDocument.ContainsKeyWord(args.KeyWord))
                    {
                        args.SearchResults.Add(userDocument);
                    }
                }
            }
            e.Handled = true;
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first added item is opened, and a selection change that only removes items
            // does nothing.
            if (e.AddedItems.Count > 0)
            {
                var userDocument = (UserDocument)e.AddedItems[0];
                var messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();
                try
                {
                    if (System.IO.File.Exists(userDocument.FilePath))
                    {
                        System.Diagnostics.Process.Start(userDocument.FilePath);
                    }
                    else
                    {
                        messageBoxService.Show($"The document '{userDocument.FilePath}' does not exist.", "Open Document",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (System.Exception ex)
                {
                    messageBoxService.Show(ex.Message, "Open Document", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            e.Handled = true;
        }
    }
}
