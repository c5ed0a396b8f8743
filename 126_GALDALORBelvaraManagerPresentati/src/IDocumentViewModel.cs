/*
 * Content contract for documents, adding a file name, title editing, a closing flag and close
 * hooks.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IDocumentViewModel : IContentViewModel
    {
        bool CanEditTitle { get; set; }

        bool CanClose();
        bool IsClosing { get; set; }
        void OnClosed();
        string FileName { get; set; }
    }
}
