// Stand-in for the hull application's rule metadata attribute (GALDALOR.BRIX.Rules.Runtime.TrueFalseFunctionAttribute,
// absent host): the marker the RU_NAV rule bases put on their true/false predicates, with the service level and the
// rule's name the runtime lists them under.
using System;

namespace GALDALOR.BRIX.Rules.Runtime
{
    /// <summary>Marks a method as a true/false predicate of the rule base.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TrueFalseFunctionAttribute : Attribute
    {
        public RuntimeServiceLevel ServiceLevel { get; set; }
        public string Name { get; set; }
    }
}
