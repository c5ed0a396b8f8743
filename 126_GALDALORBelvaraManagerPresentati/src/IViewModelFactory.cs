/*
 * Creates view models either by generic type or by runtime Type.
 */
using System;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IViewModelFactory
    {
        TViewModel CreateViewModel<TViewModel>() where TViewModel : ViewModelBase;
        object CreateViewModel(Type type);
    }
}
