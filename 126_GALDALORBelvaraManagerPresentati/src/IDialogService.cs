/*
 * Shows modal dialogs either from a view model type, with an optional initializer callback, or
 * from an existing instance.
 */
using System;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IDialogService
    {
        TViewModel ShowDialog<TViewModel>(Action<TViewModel> viewModelInitializer = null) where TViewModel : DialogViewModel;
        void ShowDialog<TViewModel>(TViewModel viewModel) where TViewModel : DialogViewModel;
    }
}
