/*
 * Lists available assemblies and declares an event carrying a loaded Assembly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting
{
    public interface IAssemblyProvider
    {
        event Action<Assembly> AssemblyLoaded;

        IEnumerable<Assembly> GetAssemblies();
    }
}
