/*
 * Computes accelerations at a tank's centre of gravity by loading the ship's main data and a
 * loading condition built from the given GM and draught into the rule client's
 * AccelerationOfTankCG rule, then reading ax, ay and az back. Without a rule client it posts a red
 * flow message and returns false.
 */
using System.Windows;
using System.Windows.Media;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using MELVENIX.Nauticus.Hull.CTank.Model;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using MELVENIX.Nauticus.Hull.Entitlement;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
        public static bool AccelerationOfTankCG_OK(double x, double y, double z, double GM, out double ax, out double ay, out double az)
        {
            // Outputs start at zero so the early failure return still assigns every out parameter.
            ax = 0d;
            ay = 0d;
            az = 0d;

            if (RuleClient == null)
            {
                FlowMessages.Instance.Add("Accelerations at tank CoG could not be calculated", Brushes.Red);
                return false;
            }

            var theModel = MainVM.CurrentInstance.Model;

            var theShipMainData = theModel.ShipMainData;

            // Get loadscenario
            dynamic loadScenario = RuleClient.Classes.RLOAD_SCENARIO();

            // Shared static ship data is refreshed first because the loading condition below reads
            // ShipMainData.theShip.
            ShipMainData.UpdateShipData(theShipMainData.Lrule, theShipMainData.Lpp, theShipMainData.B, theShipMainData.CB, theShipMainData.T,
            theShipMainData.V);
            LoadingCondition.UpdateLoadingCondition(GM, 0, theShipMainData.T);
            DNVRV5LoadingCondition loadingCondition = new DNVRV5LoadingCondition(LoadingCondition.GetLoadingCondition, ShipMainData.theShip);

            var rulesBase = RuleClient.Rules.AccelerationOfTankCG;

            rulesBase.theShip = ShipMainData.theShip;
            rulesBase.x = x;
            rulesBase.y = y;
            rulesBase.z = z;
            rulesBase.GM = GM;
            rulesBase.loadingCondition = loadingCondition;
            rulesBase.rlsdef = loadScenario;

            // The results are read only after every input on the rule object has been assigned.
            ax = rulesBase.ax;
            ay = rulesBase.ay;
            az = rulesBase.az;

            return true;
        }
    }
}
