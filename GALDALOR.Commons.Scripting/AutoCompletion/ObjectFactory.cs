using System;
using System.Collections.Generic;
using System.Reflection;
using GALDALOR.Commons.ObservableModel.Scripting;

namespace GALDALOR.Commons.Scripting.AutoCompletion
{
    public interface IObjectFactory
    {
        void RegisterAssembly(Assembly assembly);

        object CreateObject(Type type, string scriptName);

        T CreateObject<T>(string scriptName) where T : class;
    }

    /// <summary>
    /// Creates the model objects (types of registered assemblies) that scripts and views create,
    /// each under the script name given.
    /// </summary>
    public class ObjectFactory : IObjectFactory
    {
        // Shared by every factory: the bootstrapper registers the model assembly once on a transient instance.
        private static readonly List<Assembly> assemblies = new List<Assembly>();

        public void RegisterAssembly(Assembly assembly)
        {
            if (!assemblies.Contains(assembly))
            {
                assemblies.Add(assembly);
            }
        }

        public object CreateObject(Type type, string scriptName)
        {
            if (type == null)
            {
                return null;
            }
            if (!assemblies.Contains(type.Assembly))
            {
                throw new InvalidOperationException($"The type {type.FullName} is not in a registered assembly.");
            }
            var instance = Activator.CreateInstance(type);
            if (instance is IScriptableObject scriptable && !string.IsNullOrEmpty(scriptName))
            {
                scriptable.ScriptName = scriptName;
            }
            return instance;
        }

        public T CreateObject<T>(string scriptName) where T : class
        {
            return (T)CreateObject(typeof(T), scriptName);
        }
    }
}
