/*
 * Plain data holder pairing an integer Key with a text Value and two strings, Img and Img2.
 */
namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class JointType
    {
        public int Key { get; set; }
        public string Value { get; set; }
        public string Img { get; set; }
        public string Img2 { get; set; }
    }
}
