/*
 * Pairs an SN curve class value with an image string for display.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class SNCurveType
    {
        public SNCurveClass Value { get; set; }

        public string Img { get; set; }
    }
}
