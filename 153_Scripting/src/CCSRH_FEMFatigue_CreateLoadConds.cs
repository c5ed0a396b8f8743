/*
 * Rebuilds the list of FEM load conditions for a ship and gives each one its alpha_j value from a
 * rule table. The ship's rule flags choose the set: a bulk carrier with notation BC_A_BLP gets
 * four conditions, any other bulk carrier gets three, and every other ship gets two. A second pass
 * then maps the ship to a vessel type and bulk notation and looks up alpha_j from the condition
 * name, that type, that notation and L_Rule. The creation step must run before the loop, because
 * the loop only visits what creation added.
 */
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;


namespace Scripting
{
    public class CCSRH_FEMFatigue_CreateLoadConds : TaskDiagramBase
    {
        /// <summary>
        /// The caller's theLoadConds is replaced by a new list, so entries it held before the call
        /// are not kept.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship theShip, ref ListFEMLoadCondition theLoadConds, ref double L_Rule, IRuleService Service = null)
        {
			if (Service == null)
                Service = GlobalService;

            //Task-local variables
            FEMLoadCondition aLoadCond = null;


            // Starting from an empty list means the loop below sees only the conditions created in
            // this call.
            DeclAndInit(ref theLoadConds, Service);
            if (theShip.ApplicableRules.IsBulkCarrier == true)
            {
              if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A_BLP) 
              {
                //Call Task '@Create_4_LoadConds', defined by DETAIL 'Create_4_LoadConds'
Create_4_LoadConds(ref theLoadConds, ref aLoadCond, Service);

                //Call ended
              }
              else
              {
                //Call Task '@Create_3_LoadConds', defined by DETAIL 'Create_3_LoadConds'
Create_3_LoadConds(ref theLoadConds, ref aLoadCond, Service);

                //Call ended
              }
            }
            else
            {
              //Call Task '@Create_2_LoadConds', defined by DETAIL 'Create_2_LoadConds'
Create_2_LoadConds(ref theLoadConds, ref aLoadCond, Service);

              //Call ended
            }
            #region Iterate over elements of a collection with attribute variable '@OU1_theLC'
            // The count is read after creation, so it is 2, 3 or 4.
            int FOR2_theLC_End_13 = theLoadConds.Count;
            for (int FOR2_theLC = 0; FOR2_theLC < FOR2_theLC_End_13; FOR2_theLC++)
            {
              FEMLoadCondition OU1_theLC;
              OU1_theLC = null;
              OU1_theLC = theLoadConds[FOR2_theLC];

              // These locals are reset on each pass, so a value set for one condition never
              // carries into the next.
              EnumFEMVesselType vesselType = default(EnumFEMVesselType);
              EnumFEMBulkNotation bulkNotation = EnumFEMBulkNotation.HC;
              double alpha_j = (double)0;

              //Call Task '@Set_alpha_j', defined by DETAIL 'Set_alpha_j'
Set_alpha_j(ref theShip, ref L_Rule, ref OU1_theLC, ref vesselType, ref bulkNotation, ref alpha_j, Service);

              //Call ended
            }
            #endregion
            return true;//Dummy value
        }
		
		public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
		
        public static bool DeclAndInit(ref ListFEMLoadCondition theLoadConds, IRuleService Service = null)
        {

          theLoadConds = new ListFEMLoadCondition();

          return true;//Dummy value
        }

        /// <summary>
        /// The conditions are created in the order Homogeneous, Alternate, NormalBallast,
        /// HeavyBallast, and aLoadCond ends up pointing at the last one.
        /// </summary>
        public static bool Create_4_LoadConds(ref ListFEMLoadCondition theLoadConds, ref FEMLoadCondition aLoadCond, IRuleService Service = null)
        {

          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "Homogeneous";
          theLoadConds.Add(aLoadCond);
          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "Alternate";
          theLoadConds.Add(aLoadCond);
          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "NormalBallast";
          theLoadConds.Add(aLoadCond);
          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "HeavyBallast";
          theLoadConds.Add(aLoadCond);

          return true;//Dummy value
        }

        /// <summary>
        /// This is the same set as the four-condition case without Alternate.
        /// </summary>
        public static bool Create_3_LoadConds(ref ListFEMLoadCondition theLoadConds, ref FEMLoadCondition aLoadCond, IRuleService Service = null)
        {

          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "Homogeneous";
          theLoadConds.Add(aLoadCond);
          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "NormalBallast";
          theLoadConds.Add(aLoadCond);
          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "HeavyBallast";
          theLoadConds.Add(aLoadCond);

          return true;//Dummy value
        }

        /// <summary>
        /// Only Homogeneous and NormalBallast are created, and this set is used for every ship that
        /// is not flagged as a bulk carrier.
        /// </summary>
        public static bool Create_2_LoadConds(ref ListFEMLoadCondition theLoadConds, ref FEMLoadCondition aLoadCond, IRuleService Service = null)
        {

          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "Homogeneous";
          theLoadConds.Add(aLoadCond);
          aLoadCond = new FEMLoadCondition();
          aLoadCond.LoadCond = "NormalBallast";
          theLoadConds.Add(aLoadCond);

          return true;//Dummy value
        }

        public static bool Set_alpha_j(ref Ship theShip, ref double L_Rule, ref FEMLoadCondition theLC, ref EnumFEMVesselType vesselType, ref EnumFEMBulkNotation bulkNotation, ref double alpha_j, IRuleService Service = null)
        {
          // The tanker flag is tested first, so a ship flagged as a tanker is looked up as a
          // tanker whatever its bulk notation is. Every other ship is looked up as a bulk carrier.
          if (theShip.ApplicableRules.IsTanker == true)
          {
            vesselType = EnumFEMVesselType.Tanker;
            bulkNotation = EnumFEMBulkNotation.HC;
          }
          else 
          { 
            vesselType = EnumFEMVesselType.BulkCarrier;
            bulkNotation = EnumFEMBulkNotation.HC;
            if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A_BLP) 
            {
              bulkNotation = EnumFEMBulkNotation.BC_A_BLP;
            }
            else if(theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A_BLC) 
            {
              bulkNotation = EnumFEMBulkNotation.BC_A_BLC;
            }
            else if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_CSR_BULK) 
            {
              // BC_CSR_BULK maps to BC_A_B, and any notation not listed here keeps the default HC.
              bulkNotation = EnumFEMBulkNotation.BC_A_B;
            }
          }

          // Rows are matched by the condition name string, so alpha_j is taken from the row for
          // that name, for example "NormalBallast".
          Rules.Tbl_TimeInLoadCond (
            theLC.LoadCond, 
            vesselType, 
            L_Rule, 
            bulkNotation, 
            out alpha_j 
          ); 
          // theLC refers to the list element itself, so this assignment updates the entry in
          // theLoadConds.
          theLC.alpha_j = alpha_j;

          return true;//Dummy value
        }

    }
}
