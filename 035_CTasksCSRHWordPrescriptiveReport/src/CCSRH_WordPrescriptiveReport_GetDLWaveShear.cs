/*
 * Selects the wave shear curve and passes it, with a ship, an x position in metres and a group
 * entry, to CCSRH_WordPrescriptiveReport_SaveDLCurveValues. In RunLinkCompiled, a null service
 * becomes the global one. The init method then sets the wave and shear selectors. The selectors
 * and group entry travel by reference through the call wrapper and are copied back afterwards, so
 * the caller sees any new group entry.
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
   public class CCSRH_WordPrescriptiveReport_GetDLWaveShear : TaskDiagramBase
   {
      /// <summary>
      /// Puts the wave and shear selector constants into the ref strings, choosing the curve that
      /// SaveDLCurveValues will process; Service goes unused here.
      /// </summary>
      public static bool Init_Stillwater_Bending6486924d_e1ee_4700_a3e8_637f951ec936(ref string stillOrWave, ref string bendOrShear, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         stillOrWave = CSRCurveStillwaterOrWave.Wave;  //Stillwater or Wave 
         bendOrShear = CSRCurveBendingOrShear.Shear; //Bending or Shear 
         return true;  
      }


      /// <summary>
      /// Passes the arguments on in SaveDLCurveValues' own order: bend/shear, still/wave, group
      /// entry, ship, x position.
      /// </summary>
      public static bool Call_CWordPrescriptiveReport_SaveDLCurveValues81bd8217_f1d3_47c0_bb80_53b671f06b61(ref Ship theShip, ref double xPosM, ref string BendOrShear, ref string StillOrWave, ref GroupEntry GrTabPosDL, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM, Service);

         return true;
      }

      public static bool RunLinkCompiled(ref Ship theShip, ref GroupEntry GrTabPosDLWS, ref double xPosM, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // Resolves the service once, using the global service when none is given, and reuses it
         // for both calls.
         Service = Service ?? TaskDiagramBase.GlobalService;
         string StillOrWave6486924d = ""; 
         string BendOrShear6486924d = ""; 
         Init_Stillwater_Bending6486924d_e1ee_4700_a3e8_637f951ec936(ref StillOrWave6486924d, ref BendOrShear6486924d, Service: Service);

         string BendOrShear6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61 = ""; 
         string StillOrWave6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61 = ""; 
         GroupEntry GrTabPosDL81bd8217_f1d3_47c0_bb80_53b671f06b61 = null; 

         // Loads the link locals from the selectors and the caller's group entry before they go by
         // reference to SaveDLCurveValues.
         BendOrShear6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61 = BendOrShear6486924d;

         StillOrWave6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61 = StillOrWave6486924d;

         GrTabPosDL81bd8217_f1d3_47c0_bb80_53b671f06b61 = GrTabPosDLWS;

		   Call_CWordPrescriptiveReport_SaveDLCurveValues81bd8217_f1d3_47c0_bb80_53b671f06b61(ref theShip, ref xPosM, ref BendOrShear6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61, ref StillOrWave6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61, ref GrTabPosDL81bd8217_f1d3_47c0_bb80_53b671f06b61, Service: Service);

         // Writes the link locals back; the group entry write-back is the only one that reaches
         // the caller, since the selector strings are local.
         BendOrShear6486924d = BendOrShear6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61;

         StillOrWave6486924d = StillOrWave6486924d81bd8217_f1d3_47c0_bb80_53b671f06b61;

         GrTabPosDLWS = GrTabPosDL81bd8217_f1d3_47c0_bb80_53b671f06b61;

         return true;
      }
   }
}
