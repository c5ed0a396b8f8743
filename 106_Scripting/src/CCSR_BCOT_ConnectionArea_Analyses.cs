/*
 * For each connection area input, builds a fresh output, copies the double-sided flag onto it,
 * then passes input and output to the general, direct and shear connection rules in that order,
 * and appends the output to a result list. RunLinkCompiled chains these static steps, each of
 * which returns true, and ends by printing the result count.
 */
using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSR_BCOT_ConnectionArea_Analyses : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        public static bool Init(ref ListConnectionAreaOutput CAResArr, IRuleService Service = null)
        {
            // Replaces the caller's list rather than clearing it, so results from an earlier run
            // are never carried over.
            CAResArr = new ListConnectionAreaOutput();
            return true;
        }

        public static bool New_case(ref ConnectionAreaOutput CARes, IRuleService Service = null)
        {
            // A new object per case matters because Add2Array stores the reference, and reusing
            // one object would fill the list with copies of the last case.
            CARes = new ConnectionAreaOutput();
            return true;
        }

        public static bool CA_All(ref ConnectionAreaOutput CARes, ref ConnectionAreaInput ConnAreaInput, IRuleService Service = null)
        {
            // Copied before ConnectionAll runs, so the flag is already on the output when the
            // rules receive it.
            CARes.DblSidedConn = ConnAreaInput.DblSidedConn;
            Rules.ConnectionAll(ConnAreaInput, CARes);
            return true;
        }

        public static bool CA_DirectConnection(ref ConnectionAreaOutput CARes, ref ConnectionAreaInput ConnAreaInput, IRuleService Service = null)
        {
            Rules.CADirectConnection(ConnAreaInput, CARes);
            return true;
        }

        public static bool CA_ShearConnection(ref ConnectionAreaOutput CARes, ref ConnectionAreaInput ConnAreaInput, IRuleService Service = null)
        {
            Rules.CAShearConnection(ConnAreaInput, CARes);
            return true;
        }

        public static bool Add2Array(ref ListConnectionAreaOutput CAResArr, ref ConnectionAreaOutput CARes, IRuleService Service = null)
        {
            CAResArr.Add(CARes);
            return true;
        }

        public static bool DebugInfo(ref ListConnectionAreaOutput CAResArr, IRuleService Service = null)
        {
            Console.WriteLine($"Result cases: {CAResArr.Count}");
            return true;
        }

        public static bool RunLinkCompiled(ref ListConnectionAreaInput CAInpArr, ref ListConnectionAreaOutput CAResArr, IRuleService Service = null)
        {
            // None of the step methods read Service.
            Service ??= TaskDiagramBase.GlobalService;

            ConnectionAreaOutput CARes = null;
            Init(ref CAResArr, Service);

            // The count is read once; an empty input list yields an empty result and prints
            // "Result cases: 0".
            for (int CAIdx = 0, loopCount = CAInpArr.Count; CAIdx < loopCount; CAIdx++)
            {
                ConnectionAreaInput ConnAreaInput = null;
                ConnAreaInput = CAInpArr[CAIdx];

                New_case(ref CARes, Service);
                CA_All(ref CARes, ref ConnAreaInput, Service);
                CA_DirectConnection(ref CARes, ref ConnAreaInput, Service);
                CA_ShearConnection(ref CARes, ref ConnAreaInput, Service);
                Add2Array(ref CAResArr, ref CARes, Service);
            }

            DebugInfo(ref CAResArr, Service);
            return true;
        }
    }
}
