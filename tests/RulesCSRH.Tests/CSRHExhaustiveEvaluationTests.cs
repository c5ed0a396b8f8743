using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>A rule base run with exhaustive evaluation tries every alternative, but keeps the outputs of the first one that holds.</summary>
public class CSRHExhaustiveEvaluationTests
{
    /// <summary>Runtime services that ask for exhaustive evaluation and trace nothing.</summary>
    public class ExhaustiveRuntime : DispatchProxy
    {
        protected override object Invoke(MethodInfo targetMethod, object[] args) =>
            targetMethod.Name == "get_ExhaustiveEvaluation" ? true
            : targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
    }

    // Case 1 matches the first C_tau rule (1); the rule for cases 15 to 19 then runs as well and does not hold.
    [Test]
    public void C_tau_ppp_KeepsTheFirstMatchWhenALaterAlternativeFails()
    {
        var rules = new AllRuleBases { RuntimeServices = DispatchProxy.Create<IRuleRuntimeServices, ExhaustiveRuntime>() };

        Assert.That(rules.C_tau_ppp_OK(EnumPlanePlateBucklingCase.Case_1, 2.0, out var cTau), Is.True);
        Assert.That(cTau, Is.EqualTo(1));
    }
}
