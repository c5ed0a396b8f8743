/*
 * Builds the fatigue FEM load-condition list for a ship, along with the factors f_0 and fe.
 * RunLinkCompiled runs the steps in order: it creates an empty list, sorts the ship into a vessel
 * type from its applicable-rule flags, and reads f_0, the alpha factors, the condition names and
 * the condition count from a rule table. It then sets fe and adds one or two conditions to the
 * list. Results reach the caller only through the ref parameters theLoadConds, f_0 and fe.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
namespace Scripting
{
    public class CDNVGL_FEMFatigue_OBBEBEX_CreateLoadConds : TaskDiagramBase
    {
        
        /// <summary>
        /// Gets all Rule Bases
        /// </summary>
        static public AllRuleBases Rules
        {
            // Every call returns the same shared AllRuleBases instance, so all steps read from one
            // set of rule tables.
            get { return AllRuleBases.Instance; }
        }

        /// Note: This function does no data locking, since it is not getting or setting any common data.
        public static bool DeclAndInit(ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, IRuleService Service = null)
        {
            // Replaces whatever list the caller passed in, so each run starts with an empty list.
            theLoadConds = new RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition();
            return true;
        }

        /// Note: This function does no data locking, since it is not getting or setting any common data.
        public static bool Get_f0__alpha__lcond(ref Ship theShip, ref double f_0, ref string lcname1, ref string lcname2, ref double alpha1, ref double alpha2, ref int nLoadConds, ref RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType vesselType, IRuleService Service = null)
        {
            // The flags are checked in order and the first true one wins. For example, a ship
            // flagged as both tanker and bulk carrier becomes Tanker. All three gas flags map to
            // Gas, and a ship with no flag set becomes Other.
            if (theShip.ApplicableRules.IsTanker) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Tanker;
            else if (theShip.ApplicableRules.IsBulkCarrier) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.BulkCarrier;
            else if (theShip.ApplicableRules.IsContainerCarrier) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.ContainerCarrier;
            else if (theShip.ApplicableRules.IsDryCargo) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.DryCargo;
            else if (theShip.ApplicableRules.IsTankerForLiquefiedGas) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Gas;
            else if (theShip.ApplicableRules.IsTankerForCompressedGas) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Gas;
            else if (theShip.ApplicableRules.IsTankerForLiquefiedGasC) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Gas;
            else if (theShip.ApplicableRules.IsOreCarrier) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.OreCarrier;
            else if (theShip.ApplicableRules.IsPassenger) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Passenger;
            else if (theShip.ApplicableRules.IsRoRo) vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.RoRo;
            else vesselType = RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Other;
            // The table fills all six out values from the vessel type alone.
            Rules.Tbl_TableFatLoadCond(vesselType, out f_0, out alpha1, out alpha2, out lcname1, out lcname2, out nLoadConds);

            // This check runs after the table lookup, so for offshore ships it overwrites the
            // table's f_0 with 1.0.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
              f_0 = 1.0;
            }
            return true;
        }

        /// Note: This function does no data locking, since it is not getting or setting any common data.
        public static bool Set_fe(ref Ship theShip, ref double fe, IRuleService Service = null)
        {
            // The default is 0.8, and offshore ships get 1.0 instead.
            fe = 0.8;

            if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
             fe = 1.0 ;
            }
            return true;
        }

        /// Note: This function does no data locking, since it is not getting or setting any common data.
        public static bool Add_LdCond(ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition aLoadCond, ref string lcname1, ref string lcname2, ref double alpha1, ref double alpha2, ref int nLoadConds, IRuleService Service = null)
        {
            // A new object is made for each condition so the list entries stay separate. After the
            // call, aLoadCond refers to the last one added.
            aLoadCond = new RuleInterfaces.MELVENIX_RV5.FEMLoadCondition();
            aLoadCond.LoadCond = lcname1;
            aLoadCond.alpha_j = alpha1;

            theLoadConds.Add(aLoadCond);

            // The second condition is added only when the count is exactly 2. With any other
            // count, only the first condition is added.
            if (nLoadConds == 2)
            {
              aLoadCond = new RuleInterfaces.MELVENIX_RV5.FEMLoadCondition();
              aLoadCond.LoadCond = lcname2;
              aLoadCond.alpha_j = alpha2;
              theLoadConds.Add(aLoadCond);
            }
            return true;
        }

        /// Note: This function does no data locking, since it is not getting or setting any common data.
        public static bool RunLinkCompiled(ref Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref double L_Rule, ref double f_0, ref double fe, IRuleService Service = null)
        {
            if (Service == null)
            {
                // When no service is given, the shared GlobalService is used instead.
                Service = GlobalService;
            }
            // Temp. result declarations 
            RuleInterfaces.MELVENIX_RV5.FEMLoadCondition aLoadCond = null;
            // These starting values are only placeholders; Get_f0__alpha__lcond overwrites them
            // before Add_LdCond reads them.
            string lcname1 = "";
            string lcname2 = "";
            double alpha1 = 0.0;
            double alpha2 = 0.0;
            int nLoadConds = 0;
            RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType vesselType = default(RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType);

            // The list must exist before Add_LdCond appends to it. Get_f0__alpha__lcond must run
            // before Add_LdCond because it supplies the names, alphas and count.
            DeclAndInit(ref theLoadConds, Service);

            Get_f0__alpha__lcond(ref theShip, ref f_0, ref lcname1, ref lcname2, ref alpha1, ref alpha2, ref nLoadConds, ref vesselType, Service);

            // fe depends only on the offshore flag, so it does not rely on the table lookup above.
            Set_fe(ref theShip, ref fe, Service);

            Add_LdCond(ref theLoadConds, ref aLoadCond, ref lcname1, ref lcname2, ref alpha1, ref alpha2, ref nLoadConds, Service);
            return true;
        }
    }
} // CDNVGL_FEMFatigue_OBBEBEX_CreateLoadConds
