// Stand-in for the hull application's rule metadata attributes (GALDALOR.BRIX.Rules.BusinessRuleAttribute,
// GALDALOR.ShipRules.Common.EntryPointLinkAttribute, RefDataContextAttribute, GetOutOfLinkAttribute; absent host): markers
// the CSR-H rule bases put on predicates and on the task method the runtime starts, and the RV5 tasks on their parameters.
using System;

namespace GALDALOR.BRIX.Rules
{
    /// <summary>Marks a predicate as a business rule of the rule base.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class BusinessRuleAttribute : Attribute
    {
    }
}

namespace GALDALOR.ShipRules.Common
{
    /// <summary>Names the method the runtime calls to run a task class.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class EntryPointLinkAttribute : Attribute
    {
        public EntryPointLinkAttribute(string methodName)
        {
            MethodName = methodName;
        }

        public string MethodName { get; }
    }

    /// <summary>Marks a task parameter the runtime fills from the named object of the data context (RV5 tasks).</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class RefDataContextAttribute : Attribute
    {
        public RefDataContextAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Marks a task parameter the runtime takes out of the diagram link with the given id (RV5 tasks).</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class GetOutOfLinkAttribute : Attribute
    {
        public GetOutOfLinkAttribute(string linkId)
        {
            LinkId = linkId;
        }

        public string LinkId { get; }
    }
}
