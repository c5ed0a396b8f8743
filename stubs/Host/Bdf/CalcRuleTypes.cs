// Stand-in for the hull application's rule-side types the BDF plug-in's pressure calculations name
// (GALDALOR.ShipRules.HSR.FEMCommands, GALDALOR.Nauticus.RuleInprocService.RuleLibrary.Helpers,
// GALDALOR.Nauticus.Hull.Model.Extensions, absent host): load scenario numbers, reference-point input and the rule-base helper that hands out the rule
// objects HSRCommon / HSRDesignLoads.
using System;
using System.Globalization;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.ShipRules.HSR.FEMCommands
{
    /// <summary>
    /// Load scenario numbers of the rule load scenarios (the loading condition's mAnalysisType), as the BDF plug-in
    /// reads them: 4 and 18 the flooding scenarios, 7 the harbour mooring (no HSR accelerations).
    /// </summary>
    public enum HSRLoadScenarioEnum
    {
        HarbourDeparture = 1,
        SeaGoing = 2,
        AccidentalFlooding = 4,
        InlandMooring = 6,
        HarbourMooring = 7,
        AccidentalFloodDamageStability = 18
    }
}

namespace GALDALOR.Nauticus.RuleInprocService.RuleLibrary.Helpers
{
    /// <summary>The rule base's shared input objects, made by the loaded rule base's classes.</summary>
    public static class RuleInterfaceHelperOBBEBEX
    {
        public static object GetHSRCommon(RuleInprocClient client) => client.Classes.HSRCommon();

        /// <summary>The design-load object for a deck corner (y, z) and, for deck loads, the total length.</summary>
        public static object GetHSRDesignLoads(RuleInprocClient client, double yDeckCorner, double zDeckCorner, double totalLength = 0.0)
        {
            dynamic designLoads = client.Classes.HSRDesignLoads();
            designLoads.y_dc = yDeckCorner;
            designLoads.z_dc = zDeckCorner;
            designLoads.Ltot = totalLength;
            return designLoads;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Model.Extensions
{
    public enum HsrReferencePointCalcEnum
    {
        RefPointCalculationAuto = 0,
        RefPointCalculationUser = 1
    }

    public static class HsrReferencePointCalculation
    {
        /// <summary>
        /// Reads a stored reference-point input "mode;x;y;z" (mode: 0 automatic, 1 user given; x, y, z [m]).
        /// </summary>
        public static void StorageStringToReferencePointInput(string storage, out HsrReferencePointCalcEnum mode, out double x, out double y, out double z)
        {
            mode = HsrReferencePointCalcEnum.RefPointCalculationAuto;
            x = y = z = 0;
            if (string.IsNullOrEmpty(storage))
                return;
            var parts = storage.Split(';');
            mode = (HsrReferencePointCalcEnum)int.Parse(parts[0], CultureInfo.InvariantCulture);
            if (parts.Length > 3)
            {
                x = double.Parse(parts[1], CultureInfo.InvariantCulture);
                y = double.Parse(parts[2], CultureInfo.InvariantCulture);
                z = double.Parse(parts[3], CultureInfo.InvariantCulture);
            }
        }
    }
}
