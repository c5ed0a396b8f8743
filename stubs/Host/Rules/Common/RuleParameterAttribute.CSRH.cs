// Stand-in for the hull application's rule-editor parameter attribute (GALDALOR.ShipRules.Common.RuleParameterAttribute with
// RuleParamAttribute's direction and display kinds, GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter; absent
// host) as 108's CSR-H plate scan marks its step parameters: direction, display, two texts and the explorer filter,
// plain data the rule editor reads.
using System;

namespace GALDALOR.ShipRules.Common
{
    public static class RuleParamAttribute
    {
        public enum DIRECTION { IN, OUT, INPUTOUTPUT, OUTPUT }

        public enum ParamDisplay { Display, Hidden }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class RuleParameterAttribute : Attribute
    {
        public RuleParameterAttribute(RuleParamAttribute.DIRECTION direction, RuleParamAttribute.ParamDisplay display, string text1, string text2,
            GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter filter)
        {
            Direction = direction;
            Display = display;
            Text1 = text1;
            Text2 = text2;
            Filter = filter;
        }

        public RuleParamAttribute.DIRECTION Direction { get; }
        public RuleParamAttribute.ParamDisplay Display { get; }
        public string Text1 { get; }
        public string Text2 { get; }
        public GALDALOR.ShipRules.RuleServiceLibrary.ExplorerBrowsableFilter Filter { get; }
    }
}

namespace GALDALOR.ShipRules.RuleServiceLibrary
{
    public enum ExplorerBrowsableFilter { None }
}
