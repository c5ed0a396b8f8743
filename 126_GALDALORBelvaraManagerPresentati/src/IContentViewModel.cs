/*
 * Contract for dockable content: a unique id, an icon, and an editable title and description.
 */
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IContentViewModel
    {
        string Uid { get; }
        ImageSource Icon { get; }
        string Title { get; set; }
        string Description { get; set; }
    }
}
