// Stand-in for the hull application's rule-engine function metadata and evaluation mode (GALDALOR.BRIX.Rules.Base.
// ScriptingSupport EngineFunctionMetadataAttribute, MethodClassification; GALDALOR.BRIX.Rules.Runtime
// RuleRuntimeEvaluationMode; absent host): the descriptive marker RV5's rule base 067 AllRuleBases.55 puts on its
// plating and stiffener helper predicates (plain data, nothing reads it here), and the evaluation mode 067
// AllRuleBases.11 takes from the runtime's ExhaustiveEvaluation flag.
using System;

namespace GALDALOR.BRIX.Rules.Base.ScriptingSupport
{
    /// <summary>The kind of rule-engine function a predicate is.</summary>
    public enum MethodClassification
    {
        PrescriptiveMethod
    }

    /// <summary>How the rule editor lists and shows a predicate (names, category, order, parameter texts).</summary>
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

namespace GALDALOR.BRIX.Rules.Runtime
{
    /// <summary>How the runtime evaluates a predicate's conditions: short-circuited or exhaustive (the runtime's ExhaustiveEvaluation flag).</summary>
    public readonly struct RuleRuntimeEvaluationMode : IEquatable<RuleRuntimeEvaluationMode>
    {
        private readonly bool exhaustive;

        private RuleRuntimeEvaluationMode(bool exhaustive) => this.exhaustive = exhaustive;

        public static RuleRuntimeEvaluationMode ShortCircuited => new RuleRuntimeEvaluationMode(false);
        public static RuleRuntimeEvaluationMode Exhaustive => new RuleRuntimeEvaluationMode(true);

        /// <summary>The mode of the runtime's ExhaustiveEvaluation flag.</summary>
        public static implicit operator RuleRuntimeEvaluationMode(bool exhaustiveEvaluation) => new RuleRuntimeEvaluationMode(exhaustiveEvaluation);

        public bool Equals(RuleRuntimeEvaluationMode other) => exhaustive == other.exhaustive;
        public override bool Equals(object obj) => obj is RuleRuntimeEvaluationMode other && Equals(other);
        public override int GetHashCode() => exhaustive.GetHashCode();
        public override string ToString() => exhaustive ? nameof(Exhaustive) : nameof(ShortCircuited);
    }
}
