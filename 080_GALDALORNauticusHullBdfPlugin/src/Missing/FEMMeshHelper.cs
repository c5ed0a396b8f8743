namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    /// <summary>Mesh helpers of the FE model (BDFPressureCalculations names it in a using static).</summary>
    public static partial class FEMMeshHelper
    {
    }
}
