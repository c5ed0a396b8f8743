namespace Scripting
{
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Model;
    
    using GALDALOR.Nauticus.Hull.Model;

    
    
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;


    /// <summary>
    /// MELVENIX-RU:MELVENIX_RV5_HGUltimateStrength_PostProsessing107
    /// </summary>
    public partial class CDNV_RV5_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength
    {
}
}
