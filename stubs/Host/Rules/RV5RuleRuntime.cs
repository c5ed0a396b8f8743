// Stand-in for the hull application's rules runtime (GALDALOR.BRIX.Rules, absent host) under the names 067's RV5
// rule bases use: the runtime services by the short name RuntimeService (AllRuleBases.52: "RuntimeService runtimeService = rts;") and the evaluation mode read
// from their exhaustive-evaluation flag (AllRuleBases.11), and the metadata attribute the runtime lists rule-base
// functions by (AllRuleBases.55). The runtime services are one. 047 CybeTro holds an evaluator's owner type and the
// task utilities as fields it never reads: they stand here with no members. 087 HullGirderYieldingStrength.7 marks its steps with two attributes of the shared attribute namespace.
using System;

namespace GALDALOR.BRIX.Rules.Runtime
{
    /// <summary>The runtime's evaluator; the kind of its owner.</summary>
    public static class Evaluator
    {
        public enum Type
        {
        }
    }

    /// <summary>The runtime services under the short name 067 AllRuleBases.52 holds them by.</summary>
    public interface RuntimeService
    {
        RuntimeServiceLevel ServiceLevel { get; }
    }

    public partial interface IRuleRuntimeServices : RuntimeService
    {
    }

    /// <summary>
    /// Whether the runtime evaluates every operand of a predicate (its ExhaustiveEvaluation flag) or stops at the
    /// first that decides it (ShortCircuited).
    /// </summary>
    public readonly struct RuleRuntimeEvaluationMode
    {
        private readonly bool exhaustive;

        private RuleRuntimeEvaluationMode(bool exhaustive)
        {
            this.exhaustive = exhaustive;
        }

        public static RuleRuntimeEvaluationMode ShortCircuited => new RuleRuntimeEvaluationMode(false);

        public static implicit operator RuleRuntimeEvaluationMode(bool exhaustiveEvaluation) => new RuleRuntimeEvaluationMode(exhaustiveEvaluation);
    }

    /// <summary>The runtime's exhaustive-evaluation flag under the name 067 AllRuleBases.68 reads it by.</summary>
    public readonly struct RuntimeExhaustiveEvaluation
    {
        public bool IsExhaustive { get; }

        private RuntimeExhaustiveEvaluation(bool exhaustive)
        {
            IsExhaustive = exhaustive;
        }

        public static implicit operator RuntimeExhaustiveEvaluation(bool exhaustiveEvaluation) => new RuntimeExhaustiveEvaluation(exhaustiveEvaluation);
    }
}

namespace GALDALOR.BRIX.Rules.Base.ScriptingSupport
{
    /// <summary>How the runtime classes a rule-base function.</summary>
    public enum MethodClassification
    {
        PrescriptiveMethod
    }

    /// <summary>What the runtime lists a rule-base function under (name, category, order, parameter texts).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class EngineFunctionMetadataAttribute : Attribute
    {
        public bool DuplicatedLogic { get; set; }
        public MethodClassification MethodClassification { get; set; }
        public int Priority { get; set; }
        public string RuleNamespace { get; set; }
        public string DisplayName { get; set; }
        public string Category { get; set; }
        public int CategoryOrder { get; set; }
        public int MethodOrder { get; set; }
        public string Description { get; set; }
        public string[] Tags { get; set; }
        public bool ModelChangeCausesReevaluation { get; set; }
        public bool SuppressCacheQualityMessages { get; set; }
        public string ReturnCategory { get; set; }
        public bool[] AcceptsNull { get; set; }
        public string[] ParameterDescriptions { get; set; }
        public string[] ParameterDisplayNames { get; set; }
    }
}

namespace GALDALOR.BRIX.Rules.Support
{
    /// <summary>How a rule expression is evaluated.</summary>
    public enum BrixExpressionType
    {
        Deterministic
    }

    /// <summary>The language a rule expression is written in.</summary>
    public enum BrixExpressionLanguage
    {
        CSharp
    }

    /// <summary>Where a rule-base function's expression stands in the rule source (067 AllRuleBases.50).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ShipRuleExpressionAttribute : Attribute
    {
        public string Path { get; set; }
        public BrixExpressionType Type { get; set; }
        public BrixExpressionLanguage Language { get; set; }
        public int Line { get; set; }
        public int Column { get; set; }
    }
}

namespace GALDALOR.BRIX.Rules.Tasks
{
    /// <summary>The runtime's helpers of rule tasks.</summary>
    public class TaskUtilities
    {
    }
}

namespace GALDALOR.Shared.Attributes
{
    /// <summary>Marks a task step that changes the model's state (087 HullGirderYieldingStrength.7).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ModifiesStateAttribute : Attribute
    {
    }

    /// <summary>The object a task-step parameter stands for when none is given (087 HullGirderYieldingStrength.7).</summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class Brix_Specified_ObjectAttribute : Attribute
    {
        public Brix_Specified_ObjectAttribute(string value) { Value = value; }

        public string Value { get; }
    }
}
