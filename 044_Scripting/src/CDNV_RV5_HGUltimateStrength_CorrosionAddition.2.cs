namespace Scripting
{
    using GALDALOR.Nauticus.Hull.CommandManagement;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Data;
    using GALDALOR.Nauticus.Hull.FEModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Mathematics;
    using GALDALOR.Nauticus.Hull.Original.Reports;
    using GALDALOR.Nauticus.Hull.ModelMethod;
    using GALDALOR.Nauticus.Hull.Position;
    using GALDALOR.Nauticus.Hull.ObjectModel;
    using GALDALOR.Nauticus.Hull.Chart;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.Reports;
    
    using GALDALOR.Nauticus.Hull.Model;

    
    
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using PanelCalcComponent;


    /// <summary>
    /// MELVENIX-RU:MELVENIX_RV5_HGUltimateStrength_CorrosionAddition112
    /// </summary>
    public class CDNV_RV5_HGUltimateStrength_CorrosionAddition
    {
}
}
