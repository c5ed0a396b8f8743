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

    // the kinds RV5's 034 scans compare with: panelElements.isMainFrame (ScanMainFrames; the main frame kind the
    // report 148 matches by name) and EPanelObject.TransverseStiffener_CurvedEdge (ScanTRVStiffeners)
    public static class panelElements
    {
        public const EStiffenerType isMainFrame = EStiffenerType.MAINFRAMESTIFFENER;
    }

    public static class EPanelObject
    {
        public const EStiffenerType TransverseStiffener_CurvedEdge = EStiffenerType.TransverseStiffener_CurvedEdge;
    }
}
