/*
 * Builds view models by reflection. The type must have exactly one public constructor. Each of
 * that constructor's parameters is resolved from the container facade, and the instance is then
 * created with those values in parameter order. Both public overloads pass no extra argument, so
 * every parameter comes from the container.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ViewModelFactory :IViewModelFactory
    {
        private readonly IContainerFacade _containerFacade;

        public ViewModelFactory(IContainerFacade containerFacade)
        {
            _containerFacade = containerFacade;
        }

        public TViewModel CreateViewModel<TViewModel>() where TViewModel : ViewModelBase
        {
            return (TViewModel)BuildInstance(typeof(TViewModel), null, null);
        }

        public object CreateViewModel(Type type)
        {
            return  BuildInstance(type, null, null);
        }

        private object BuildInstance(Type viewModelType, Type inputParameterType, object argument)
        {
            var constructors = viewModelType.GetConstructors();
            // GetConstructors returns only public instance constructors, so private or static ones
            // are not counted. For example, a class with both a public default constructor and a
            // public injection constructor throws here.
            if (constructors.Length > 1)
            {
                throw new ViewModelFactoryException(string.Format("{0} should define only one constructor.", viewModelType.Name));
            }

            if (constructors.Length == 0)
            {
                throw new ViewModelFactoryException(string.Format("{0} have to define a public constructor.", viewModelType.Name));
            }

            // The list is filled in parameter order, which Activator.CreateInstance relies on to
            // match the arguments to the constructor.
            var pm = constructors[0].GetParameters();
            var values = new List<object>(pm.Length + 1);
            foreach (var parameterInfo in pm)
            {
                if (inputParameterType != null && parameterInfo.ParameterType.IsAssignableFrom(inputParameterType))
                {
                    values.Add(argument);
                }
                else
                {
                    values.Add(_containerFacade.Resolve(parameterInfo.ParameterType));
                }
            }
            return Activator.CreateInstance(viewModelType, values.ToArray());
        }
    }
}
