// Stand-in for the hull application's CSR-H loads (GALDALOR.Nauticus.Hull.Model.CSRHLoads and the list types the
// rules runtime hands the CSR-H tasks; absent host): the sloshing, ballast water exchange and transverse bulkhead
// flooding conditions, plain data a run or test fills.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHLoads
    {
        public ListCSRHLoadingCondition LoadingConditionsSloshing { get; } = new ListCSRHLoadingCondition();
        public ListCSRHLoadingCondition LoadingConditionsBWExhange { get; } = new ListCSRHLoadingCondition();
        public ListCSRHLoadingCondition LoadingConditionsFloodingTransverseBhd { get; } = new ListCSRHLoadingCondition();
    }

    public class ListCSRHLoadingCondition : List<CSRHLoadingCondition> { }

    public class ListCSRHLoadCaseEnum : List<CSRHLoadCaseEnum> { }

    public class ListCSRHLoadScenarioEnum : List<CSRHLoadScenarioEnum> { }

    public class ListCSRHSagHogEnum : List<CSRHSagHogEnum> { }

    /// <summary>Sign of the still-water shear force (the names the rule bases use).</summary>
    public enum CSRHPosNegSWSFEnum
    {
        Positive, Negative, Pos, Neg, POSITIVE, PosSWSF, NegSWSF, Max, Min
    }

    public class ListCSRHPosNegSWSFEnum : List<CSRHPosNegSWSFEnum> { }
}
