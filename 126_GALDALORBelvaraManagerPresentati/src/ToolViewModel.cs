/*
 * Base for tool view models; it adds nothing to the content base.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public abstract class ToolViewModel : ContentViewModel, IToolViewModel
    {

    }
}
