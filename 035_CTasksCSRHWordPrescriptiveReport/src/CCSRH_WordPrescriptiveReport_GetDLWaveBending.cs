/*
 * Selects the wave bending curve and forwards it, together with a ship, an x position in metres
 * and a group entry, to CCSRH_WordPrescriptiveReport_SaveDLCurveValues. RunLinkCompiled resolves
 * the service first. The init method then sets the wave and bending selectors. Those selectors and
 * the caller's group entry pass by reference through the call wrapper. Any values
 * SaveDLCurveValues assigns are copied back, and the group entry write-back reaches the caller
 * through its ref parameter.
 */
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleService;
using Allegro.Core; 
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks; 
using GALDALOR.Nauticus.Hull.CrossSectionComponent;   
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.WordContentControlReport; 
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{ 
   public class CCSRH_WordPrescriptiveReport_GetDLWaveBending : TaskDiagramBase
   {
      /// <summary>
      /// Writes the wave and bending selector constants into the two ref strings, which decides
      /// which curve SaveDLCurveValues handles; Service is not read.
      /// </summary>
      public static bool Init_Stillwater_Bending180fca0d_dcce_4dd1_89a4_fc016b1f2034(ref string stillOrWave, ref string bendOrShear, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         stillOrWave = CSRCurveStillwaterOrWave.Wave;  //Stillwater or Wave 
         bendOrShear = CSRCurveBendingOrShear.Bending; //Bending or Shear 
         return true;  
      }


      /// <summary>
      /// Maps this task's argument order onto SaveDLCurveValues, whose order is bend/shear,
      /// still/wave, group entry, ship, x position.
      /// </summary>
      public static bool Call_CWordPrescriptiveReport_SaveDLCurveValuesc4f921ea_e507_4fb7_8753_a5bb11591240(ref Ship theShip, ref double xPosM, ref string BendOrShear, ref string StillOrWave, ref GroupEntry GrTabPosDL, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM, Service);

         return true;
      }

      public static bool RunLinkCompiled(ref Ship theShip, ref GroupEntry GrTabPosDLWB, ref double xPosM, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // Falls back to the global service when the caller passes null, and the resolved service
         // is handed on to both calls.
         Service = Service ?? TaskDiagramBase.GlobalService;
         string StillOrWave180fca0d = ""; 
         string BendOrShear180fca0d = ""; 
         Init_Stillwater_Bending180fca0d_dcce_4dd1_89a4_fc016b1f2034(ref StillOrWave180fca0d, ref BendOrShear180fca0d, Service: Service);

         string BendOrShear180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240 = ""; 
         string StillOrWave180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240 = ""; 
         GroupEntry GrTabPosDLc4f921ea_e507_4fb7_8753_a5bb11591240 = null; 

         // Feeds the selectors and the group entry into the locals passed by reference, so a
         // reassignment inside SaveDLCurveValues lands in these locals first.
         BendOrShear180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240 = BendOrShear180fca0d;

         StillOrWave180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240 = StillOrWave180fca0d;

         GrTabPosDLc4f921ea_e507_4fb7_8753_a5bb11591240 = GrTabPosDLWB;

		   Call_CWordPrescriptiveReport_SaveDLCurveValuesc4f921ea_e507_4fb7_8753_a5bb11591240(ref theShip, ref xPosM, ref BendOrShear180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240, ref StillOrWave180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240, ref GrTabPosDLc4f921ea_e507_4fb7_8753_a5bb11591240, Service: Service);

         // Copies results back; only the write to GrTabPosDLWB is visible outside, as the selector
         // strings belong to this method.
         BendOrShear180fca0d = BendOrShear180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240;

         StillOrWave180fca0d = StillOrWave180fca0dc4f921ea_e507_4fb7_8753_a5bb11591240;

         GrTabPosDLWB = GrTabPosDLc4f921ea_e507_4fb7_8753_a5bb11591240;

         return true;
      }
   }
}
