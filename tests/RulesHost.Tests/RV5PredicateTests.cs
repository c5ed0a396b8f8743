using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using Scripting;

namespace RulesHost.Tests;

/// <summary>The rules runtime's part: the RV5 rule base (011 with 144's log helpers) evaluated as the host calls it.</summary>
public class RV5PredicateTests
{
    private static readonly BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // The host hands its runtime services to the loaded rule base's rts field.
    private static AllRuleBases RuleBase(IRuleRuntimeServices services)
    {
        // Clearing the singleton gives each test a fresh rule base, so flags such as
        // Tablerule_Executed do not carry over.
        AllRuleBases.Instance = null;
        var rules = AllRuleBases.Instance;
        typeof(AllRuleBases).GetField("rts", Members).SetValue(rules, services);
        return rules;
    }

    private static bool Evaluate(AllRuleBases rules, string predicate, object[] args)
    {
        try
        {
            return (bool)typeof(AllRuleBases).GetMethod(predicate, Members).Invoke(rules, args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the predicate's own exception, so tests can assert on its type rather than
            // on TargetInvocationException.
            throw e.InnerException;
        }
    }

    private static (bool fired, double ka) KaFatigueOst(AllRuleBases rules, int lc, double y, double fxl, double fyb, double fT)
    {
        // The last slot is the out parameter ka; reflection writes it back into args[5] after the
        // call.
        var args = new object[] { lc, y, fxl, fyb, fT, null };
        var fired = Evaluate(rules, "kaFatigue_OST_OK", args);
        return (fired, (double)args[5]);
    }

    [Test]
    public void KaFatigueOst_TableGivesKaAndMarksItsTableExecuted()
    {
        var rules = RuleBase(null);
        // Cleared first, so the assertion shows that this call set it.
        rules.KaFatigue_OST_OK_Tablerule_Executed = false;

        // LC 14 with y >= 0: 1 + (3.5 - 2·1 + 0)(1 - 0) = 2.5.
        var (fired, ka) = KaFatigueOst(rules, 14, 1.0, 0.0, 0.0, 1.0);

        Assert.That(fired, Is.True);
        Assert.That(ka, Is.EqualTo(2.5).Within(1e-12));
        Assert.That(rules.KaFatigue_OST_OK_Tablerule_Executed, Is.True);
    }

    [Test]
    public void KaFatigueOst_LoadCaseOutsideTableIsFalse()
    {
        // Load case 5 has no table entry, so the predicate fails and ka comes back 0.
        var (fired, ka) = KaFatigueOst(RuleBase(null), 5, 1.0, 0.0, 0.0, 1.0);

        Assert.That(fired, Is.False);
        Assert.That(ka, Is.EqualTo(0.0));
    }

    [Test]
    public void KaFatigueOst_NegativeYSwapsTheLoadCasePairs()
    {
        var rules = RuleBase(null);

        // y >= 0, LC 14: 1 + (3.5 - 2fT + (10fT - 17.5)fxl)(1 - fyb) = 1 + (2.5 - 1.25)·0.5
        Assert.That(KaFatigueOst(rules, 14, 1.0, 0.1, 0.5, 0.5).ka, Is.EqualTo(1.625).Within(1e-12));
        // y < 0, LC 14: 1 + (3.5 - 2fT - 1.5fyb) + (10fT - 17.5 + 7.5fyb)fxl = 1 + 1.75 - 0.875
        Assert.That(KaFatigueOst(rules, 14, -1.0, 0.1, 0.5, 0.5).ka, Is.EqualTo(1.875).Within(1e-12));
        // y < 0, LC 16 takes the y >= 0 formula of LC 14
        Assert.That(KaFatigueOst(rules, 16, -1.0, 0.1, 0.5, 0.5).ka, Is.EqualTo(1.625).Within(1e-12));
    }

    [Test]
    public void KaFatigueOst_AtRuntimeLevelTheRuntimeRecordsEnterAndExit()
    {
        var services = Substitute.For<IRuleRuntimeServices>();
        // At RUNTIME level the rule base reports the inputs on entry and ka on exit.
        services.ServiceLevel.Returns(RuntimeServiceLevel.RUNTIME);

        KaFatigueOst(RuleBase(services), 14, 1.0, 0.0, 0.0, 1.0);

        services.Received(1).EnterPredicate(
            Arg.Is<MethodBase>(m => m.Name == "kaFatigue_OST_OK"),
            Arg.Is<string[]>(n => n.SequenceEqual(new[] { "LC", "y", "fxl", "fyb", "fT" })),
            Arg.Is<object[]>(v => v.SequenceEqual(new object[] { 14, 1.0, 0.0, 0.0, 1.0 })));
        services.Received(1).ExitPredicate(
            Arg.Is<string[]>(n => n.SequenceEqual(new[] { "ka" })),
            Arg.Is<object[]>(v => v.SequenceEqual(new object[] { 2.5 })));
    }

    [Test]
    public void PreActionFailure_IsLoggedAtDetailedLevelAndRethrown()
    {
        var services = Substitute.For<IRuleRuntimeServices>();
        services.ServiceLevel.Returns(RuntimeServiceLevel.Detailed);
        var logging = Substitute.For<IRuleLogging>();
        services.Logging.Returns(logging);

        // With these nulls the pre action throws, and the NullReferenceException comes out wrapped
        // in an ApplicationException.
        var error = Assert.Throws<ApplicationException>(() =>
            Evaluate(RuleBase(services), "z_ST_OK", new object[] { 10.0, null, 25.0, null }));

        Assert.That(error.InnerException, Is.InstanceOf<NullReferenceException>());
        logging.Received(1).Log(Arg.Is<string>(s => s.StartsWith("Pre action failed:")));
        // A failed pre action stops evaluation before the predicate is entered.
        services.DidNotReceiveWithAnyArgs().EnterPredicate(default, default, default);
    }
}
