/*
 * Plain data holder pairing a double Value with an Img string.
 */
namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class StressReductionFactorKpType
    {
        public double Value { get; set; }
        public string Img { get; set; }
    }
}
