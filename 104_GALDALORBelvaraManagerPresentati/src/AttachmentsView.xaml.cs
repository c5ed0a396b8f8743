/*
 * Code-behind for the attachments panel. It accepts files dropped from the shell in FileDrop
 * format and passes their paths to the AttachmentsViewModel held in DataContext. Clicking the
 * image adds an attachment when an activity is current, and another mouse handler opens the
 * current attachment. Every handler does nothing when DataContext is not an AttachmentsViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for AttachmentsView.xaml
    /// </summary>
    public partial class AttachmentsView : UserControl
    {
        public AttachmentsView()
        {
            this.InitializeComponent();
        }

        private void AttachmentsDragEnter(object sender, DragEventArgs e)
        {
            // On enter, the effect is cleared only when no files are carried; otherwise the effect
            // already on the event is kept.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.None;
            }

            e.Handled = true;
        }

        private void AttachmentsDragOver(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Offering both Copy and Move lets the drag source choose which effect it
                // performs.
                e.Effects = DragDropEffects.Copy | DragDropEffects.Move;
            }

            e.Handled = true;
        }

        private void AttachmentsDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // FileDrop data is an array of file paths.
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files != null)
                {
                    AddAttachment(files);
                }
            }

        }

        private void AddAttachment(string[] files)
        {
            var viewmodel = DataContext as AttachmentsViewModel;
            // The paths are silently dropped if DataContext is not an AttachmentsViewModel.
            viewmodel?.AddAttachments(files);
        }

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var viewModel = DataContext as AttachmentsViewModel;
            // Adding an attachment needs a current activity to attach to.
            if (viewModel != null && viewModel.CurrentActivity != null)
            {
                viewModel.AddAttachment();
            }
        }

        private void OpenAttachment(object sender, MouseButtonEventArgs e)
        {
            var attachmentsViewModel = DataContext as AttachmentsViewModel;
            // Nothing happens when there is no view model or no current attachment.
            attachmentsViewModel?.CurrentAttachment?.Open();
        }
    }
}
