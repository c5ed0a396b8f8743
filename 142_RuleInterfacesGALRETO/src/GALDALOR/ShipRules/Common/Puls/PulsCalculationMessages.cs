namespace GALDALOR.ShipRules.Common.Puls
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The messages of one PULS panel calculation: the panel's name and the texts of its error and warning codes
    /// (one row per panel in the messages file of the PULS task models 053 and 147).
    /// </summary>
    [Serializable]
    public class PulsCalculationMessages
    {
        public string PanelName { get; set; }
        public string Error { get; set; }
        public string Warning { get; set; }
    }

    public class ListPulsCalculationMessages : List<PulsCalculationMessages>
    {
    }
}
