// Stand-in for the hull application's names of a transverse stiffener's kind (GALDALOR.Nauticus.Hull.CrossSection, absent
// host) as 108's CSR-H scans compare MTransverseStiffener.ElementType with them: MTransverseStiffener.ElementTypes.FlatBar
// (ScanTRVStiffeners) and MPanelStructuralElementType.IntermediateFrameTransverse (ScanMainFrames), the kinds of the one
// EStiffenerType the stand-in's ElementType holds (ReportHullModel.cs).
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MTransverseStiffener
    {
        public static class ElementTypes
        {
            public const EStiffenerType FlatBar = EStiffenerType.FlatBar;
        }
    }

    public static class MPanelStructuralElementType
    {
        public const EStiffenerType IntermediateFrameTransverse = EStiffenerType.IntermediateFrameTransverse;
    }
}
