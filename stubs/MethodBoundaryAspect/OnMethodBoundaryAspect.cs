// Stand-in for MethodBoundaryAspect.Fody's aspect base class (no IL weaving is done).
using System;

namespace MethodBoundaryAspect.Fody.Attributes
{
    /// <summary>
    /// Base of an aspect hooked into method entry, exit and exceptions. The filters name, as
    /// regular expressions, which namespaces, types and methods a weaver would apply the aspect to.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Event, AllowMultiple = true)]
    public abstract class OnMethodBoundaryAspect : Attribute
    {
        public string NamespaceFilter { get; set; }

        public virtual void OnEntry(MethodExecutionArgs arg)
        {
        }

        public virtual void OnExit(MethodExecutionArgs arg)
        {
        }

        public virtual void OnException(MethodExecutionArgs arg)
        {
        }
    }
}
