/*
 * Builds a view for a view model by naming convention: the view type name is the view model's
 * assembly-qualified name with every occurrence of Model removed. When the new view is a
 * FrameworkElement, it gets the view model as its DataContext.
 */
using System;
using System.Reflection;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ViewFactory : IViewFactory
    {
        private readonly IViewModelFactory _viewModelFactory;

        public ViewFactory
        (IViewModelFactory viewModelFactory)
        {
            _viewModelFactory = viewModelFactory;
        }

        public object CreateWindow<TViewModel>() where TViewModel : ViewModelBase
        {
            var viewModel = _viewModelFactory.CreateViewModel<TViewModel>();
            return CreateViewInternal(viewModel);
        }

        public object CreateWindow(ViewModelBase viewModel)
        {
            return CreateViewInternal(viewModel);
        }

        private object CreateViewInternal(ViewModelBase viewModel)
        {
            var viewModelName = viewModel.GetType().AssemblyQualifiedName;

            if (!string.IsNullOrEmpty(viewModelName))
            {
                // For example, ...ViewModels.ProgressBarDialogViewModel becomes
                // ...Views.ProgressBarDialogView in the same assembly; any Model in a namespace or
                // in the assembly name is removed too.
                var viewName = viewModelName.Replace("Model", string.Empty);
                var viewType = Type.GetType(viewName);
                if (viewType == null)
                {
                    throw new InvalidOperationException(string.Format("Cannot locate view :{0}", viewName));
                }

                object view = null;
                try
                {
                    // Needs a public parameterless constructor; an exception thrown inside that
                    // constructor arrives as TargetInvocationException and is rewrapped together
                    // with the view type.
                    view = Activator.CreateInstance(viewType);
                    var frameworkElement = view as FrameworkElement;
                    if (frameworkElement != null)
                    {
                        frameworkElement.DataContext = viewModel;
                    }
                }
                catch (TargetInvocationException exception)
                {
                    throw new ViewFactoryException(viewType, exception);
                }

                return view;
            }
            // Without a usable type name, the view model itself is returned.
            return viewModel;
        }
    }

    public class ViewFactoryException : Exception
    {
        public ViewFactoryException(Type type, Exception innerException) : base(string.Format("View {0} cannot be located.", type), innerException) { }
    }
}
