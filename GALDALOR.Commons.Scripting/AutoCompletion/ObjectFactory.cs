using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GALDALOR.Commons.Scripting.AutoCompletion
{
    public interface IObjectFactory
    {
        void RegisterAssembly(Assembly assembly);

        object CreateObject(Type type, params object[] args);
    }

    /// <summary>
    /// Creates objects of the types of registered assemblies (the model classes scripts and views create).
    /// </summary>
    public class ObjectFactory : IObjectFactory
    {
        private readonly List<Assembly> assemblies = new List<Assembly>();

        public void RegisterAssembly(Assembly assembly)
        {
            if (!assemblies.Contains(assembly))
            {
                assemblies.Add(assembly);
            }
        }

        public object CreateObject(Type type, params object[] args)
        {
            if (type == null)
            {
                return null;
            }
            if (!assemblies.Contains(type.Assembly))
            {
                throw new InvalidOperationException($"The type {type.FullName} is not in a registered assembly.");
            }
            return Activator.CreateInstance(type, args);
        }
    }
}
