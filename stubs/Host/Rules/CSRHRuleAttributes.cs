// Stand-in for the hull application's rule metadata attributes (GALDALOR.BRIX.Rules.BusinessRuleAttribute,
// GALDALOR.ShipRules.Common.EntryPointLinkAttribute, absent host): markers the CSR-H rule bases put on
// predicates and on the task method the runtime starts.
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
}
