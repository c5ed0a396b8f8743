/*
 * Creates a window object for a view model type or instance.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IViewFactory
    {
        object CreateWindow<TViewModel>() where TViewModel : ViewModelBase;

        object CreateWindow(ViewModelBase viewModel);
    }
}
