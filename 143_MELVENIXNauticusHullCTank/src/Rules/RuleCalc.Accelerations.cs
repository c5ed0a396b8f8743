/*
 * Computes two tank acceleration values, a0 and the longitudinal parameter A, by setting inputs on
 * rules taken from the shared RuleClient through dynamic dispatch. Each method copies the current
 * ship main data into the shared ShipMainData and LoadingCondition state, wraps them in a
 * DNVRV5LoadingCondition, sets the rule's inputs and reads its result. The result is both returned
 * and written to the out parameter. With no RuleClient, both are zero and a red message is posted.
 */
using MELVENIX.Nauticus.Hull.CTank.Model;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using System.Windows.Media;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
        public static double AccelerationA0(double V, double L, out double a0)
        {
            // Set before the null check so the out value is also 0 on the failure path.
            a0 = 0;
            if ((null == RuleClient))
            {
                FlowMessages.Instance.Add("Acceleration a0 could not be calculated", Brushes.Red);
                return 0;
            }

            ShipDataVM sdvm = MainVM.CurrentInstance.Model.ShipMainData;

            // Shared state is refreshed first, because the loading condition built next is given
            // the updated condition and ship.
            ShipMainData.UpdateShipData(sdvm.Lrule, sdvm.Lpp, sdvm.B, sdvm.CB, sdvm.T, sdvm.V);
            LoadingCondition.UpdateLoadingCondition(MainVM.CurrentInstance.Model.ShipMainData.GM, 0, sdvm.T);
            DNVRV5LoadingCondition rls = new DNVRV5LoadingCondition(LoadingCondition.GetLoadingCondition, ShipMainData.theShip);

            dynamic rule = RuleClient.Rules.AccelerationParameterOfTankCG;
            rule.theShip = ShipMainData.theShip;
            rule.loadingCondition = rls;

            a0 = rule.a0;
            return rule.a0;

        }

        public static double AccelerationA(double z, double iTLC, out double A)
        {
            A = 0;
            if ((null == RuleClient))
            {
                FlowMessages.Instance.Add("Acceleration parameter A could not be calculated", Brushes.Red);
                return 0;
            }

            ShipDataVM sdvm = MainVM.CurrentInstance.Model.ShipMainData;
            dynamic myclass = RuleClient.Classes.RLOAD_SCENARIO();
            myclass.Tlc = iTLC;

            // iTLC replaces the model's T as draught, so the scenario, ship data and loading
            // condition all use the same draught.
            ShipMainData.UpdateShipData(sdvm.Lrule, sdvm.Lpp, sdvm.B, sdvm.CB, iTLC, sdvm.V);
            LoadingCondition.UpdateLoadingCondition(MainVM.CurrentInstance.Model.ShipMainData.GM, 0, iTLC);
            DNVRV5LoadingCondition rls = new DNVRV5LoadingCondition(LoadingCondition.GetLoadingCondition, ShipMainData.theShip);

            dynamic rule = RuleClient.Rules.LongitudinalAccelerationOfTankCGA;
            rule.theShip = ShipMainData.theShip;
            rule.z = z;

            rule.loadingCondition = rls;
            rule.rlsdef = myclass;

            rule.cb = sdvm.CB;

            A = rule.A;
            return rule.A;
        }
    }
}
