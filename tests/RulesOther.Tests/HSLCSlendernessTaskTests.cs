/*
 * Runs the stiffener slenderness task's compiled entry point on an L-profile. It then checks the
 * net web height, the outstanding flange breadth and the web and flange thickness minima that the
 * task writes back onto the stiffener. The rule base singleton is cleared first, so the task works
 * on a new instance.
 */
extern alias HSLC;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.HSLC;
using HslcRules = HSLC::Scripting.AllRuleBases;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>HSLC's stiffener slenderness task (007) run as the runtime runs it, on 004's predicates compiled into the HSLC rule project.</summary>
public class HSLCSlendernessTaskTests
{
    [Test]
    public void LProfileGetsWebAndFlangeMinimaFromNetWebHeightAndOutstandingFlange()
    {
        // Setting the private static _instance to null discards any rule base built by an earlier
        // test, so Instance creates a new one.
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var stiffener = new ISlendernessStiffener
        {
            StiffenerType = StiffenerTypeEnum.L_Profile, htot = 300, tf_act = 15, tw_act = 10, bf_act = 100, s = 600, l = 2400,
        };
        // x is passed by reference only because the entry point takes it; the test reads nothing
        // back from it.
        double x = 0;

        CHSLCPrescriptive_SlendernessRequirementsStiffener.RunLinkCompiled(ref x, ref stiffener);

        // h_w = 300 - 15 = 285, tw_req = 0.02 · 285; b_f_out = 100 - 10 = 90, tf_req = 90 / 15
        Assert.That(stiffener.hw_act, Is.EqualTo(285));
        Assert.That(stiffener.tw_req, Is.EqualTo(5.7).Within(1e-9));
        Assert.That(stiffener.bf_out, Is.EqualTo(90));
        Assert.That(stiffener.tf_req, Is.EqualTo(6.0).Within(1e-9));
    }
}
