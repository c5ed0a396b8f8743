namespace Scripting
{
    #region Using directives

    using GALDALOR.ShipRules;
    using Allegro.TaskExecution;
    using RuleInterfaces.MELVENIX_RV5;

    #endregion

    /// <summary>
    /// Sets interpolationWarning when the shifted point posInt lies outside the interpolation domain of the two
    /// elements next to the hot spot: from the centre of the first (width1 / 2) to the centre of the second
    /// (width1 + width2 / 2). Called by StressAtXshiftWeld and StressAtXshiftWeb before they interpolate; the
    /// loop over the load conditions raises the warning. Widths and position are passed on unchanged.
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_WarningIfOutsideInterpolationDomain: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <returns>AllRuleBases</returns>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Runs a compiled version of the rule
        /// </summary>
        public static bool RunLinkCompiled(ref double width1, ref double width2, ref double posInt, ref string interpolationWarning
                                           //Optional input(s)
                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            Service = Service ?? GlobalService;
            double xStart = width1 / 2.0;
            double xEnd = width1 + width2 / 2.0;
            if (posInt < xStart || posInt > xEnd)
            {
                interpolationWarning = "The shifted point (" + posInt.ToString("F1") + " mm) is outside the interpolation domain ("
                                       + xStart.ToString("F1") + " mm to " + xEnd.ToString("F1") + " mm).";
            }
            return true;
        }
    }
}
