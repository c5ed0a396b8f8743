/*
 * Builds and shows modal dialogs for view models. The view model is either created by the injected
 * factory or supplied by the caller. Its view type is found by name and instantiated, and both are
 * placed in a DialogWindow centred on and owned by the application's main window. The factory path
 * also hands that window to the view model through its DialogWindow property.
 */
using System;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
	// Create the View from the ViewModel via reflection

	public class DialogService : IDialogService
	{
		readonly IViewModelFactory _viewModelFactory;

		public DialogService(IViewModelFactory viewModelFactory)
		{
			_viewModelFactory = viewModelFactory;
		}

		/// <summary>
		/// The initializer runs after the view and window are built, so the window size has already
		/// been read from the view model. The call blocks until the dialog closes and returns the
		/// view model for reading its results.
		/// </summary>
		public TViewModel ShowDialog<TViewModel>(Action<TViewModel> viewModelInitializer = null) where TViewModel : DialogViewModel
		{
			TViewModel result;
			var dialogWindow = CreateDialogWindow<TViewModel>(out result);
			if (result != null)
			{
				if (viewModelInitializer != null)
				{
					viewModelInitializer(result);
				}
				dialogWindow.ShowDialog();
			}
			return result;
		}

        /// <summary>
        /// Uses the caller's view model as is; unlike the factory path, it does not set the view
        /// model's DialogWindow.
        /// </summary>
        public void ShowDialog<TViewModel>(TViewModel viewModel) where TViewModel : DialogViewModel
        {
            var view = CreateViewInternal(viewModel);
            var dialogWindow = new DialogWindow();
            dialogWindow.DataContext = viewModel;
            dialogWindow.ConfigureContent(view);
            dialogWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dialogWindow.Owner = Application.Current.MainWindow;
            dialogWindow.ShowDialog();
        }

		object CreateDialogView<TViewModel>(out TViewModel viewModel) where TViewModel : DialogViewModel
		{
			viewModel = _viewModelFactory.CreateViewModel<TViewModel>();
			var view = CreateViewInternal(viewModel);
			return view;
		}

		IDialogWindow CreateDialogWindow<TViewModel>(out TViewModel result) where TViewModel : DialogViewModel
		{
			var view = CreateDialogView(out result);
			var dialogWindow = new DialogWindow();
			dialogWindow.DataContext = result;
			dialogWindow.ConfigureContent(view);
			dialogWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			dialogWindow.Owner = Application.Current.MainWindow;
			if (result != null)
			{
				result.DialogWindow = dialogWindow;
			}
			return dialogWindow;
		}

		object CreateViewInternal(ViewModelBase viewModel)
		{
			var viewModelTypeName = viewModel.GetType().AssemblyQualifiedName;
			if (!string.IsNullOrEmpty(viewModelTypeName))
			{
				// Derives the view type by deleting every "Model" in the assembly-qualified name,
				// e.g. "App.Foo.LoginViewModel, App" becomes "App.Foo.LoginView, App"; an
				// occurrence inside a namespace or assembly name is removed too.
				string typeName = viewModelTypeName.Replace("Model", string.Empty);
				var type = Type.GetType(typeName);
				if (type == null)
				{
					throw new DialogServiceException(string.Format("Cannot locate view: {0}", typeName));
				}
				object view;
				// Only exceptions thrown by the view's constructor, which arrive wrapped in
				// TargetInvocationException, are rewrapped with the type name; other failures pass
				// through unchanged.
				try
				{
					view = Activator.CreateInstance(type);
					var element = view as FrameworkElement;
					if (element != null)
					{
						element.DataContext = viewModel;
					}
				}
				catch (System.Reflection.TargetInvocationException tx)
				{
					throw new DialogServiceException(string.Format("Cannot create view: {0}", type), tx);
				}
				return view;
			}
			// With no type name, the view model itself becomes the window content.
			return viewModel;
		}
	}
}
