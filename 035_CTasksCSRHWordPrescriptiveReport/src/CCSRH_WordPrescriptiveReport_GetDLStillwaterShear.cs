/*
 * Selects the stillwater shear curve and hands it, with a ship, an x position in metres and a
 * group entry, to CCSRH_WordPrescriptiveReport_SaveDLCurveValues. RunLinkCompiled first has the
 * init method fill two selector strings. It then copies those strings and the group entry into
 * fresh locals and passes them by reference through the call wrapper. Afterwards it copies the
 * locals back. Each method ends by returning true, so none reports failure through its result.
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
   public class CCSRH_WordPrescriptiveReport_GetDLStillwaterShear : TaskDiagramBase
   {
      /// <summary>
      /// Fixes this task's curve choice to stillwater shear by writing the two selector constants
      /// into the caller's strings; Service is accepted but not read.
      /// </summary>
      public static bool Init_Stillwater_Bending2639f552_64c1_4388_b50a_2f55c7c2741f(ref string stillOrWave, ref string bendOrShear, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         stillOrWave = CSRCurveStillwaterOrWave.Stillwater;  //Stillwater or Wave 
         bendOrShear = CSRCurveBendingOrShear.Shear; //Bending or Shear 
         return true;  
      }


      /// <summary>
      /// Reorders the arguments into the order SaveDLCurveValues takes them: bend/shear,
      /// still/wave, group entry, ship, then x position.
      /// </summary>
      public static bool Call_CWordPrescriptiveReport_SaveDLCurveValuesa15148e1_9cd9_4af5_9399_2e2fc93b4f94(ref Ship theShip, ref double xPosM, ref string BendOrShear, ref string StillOrWave, ref GroupEntry GrTabPosDL, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM, Service);

         return true;
      }

      public static bool RunLinkCompiled(ref Ship theShip, ref GroupEntry GrTabPosDLSWS, ref double xPosM, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // A null Service is replaced by the global service, so the calls below receive that
         // service when the caller passes none.
         Service = Service ?? TaskDiagramBase.GlobalService;
         string StillOrWaveaf2fd111 = ""; 
         string BendOrShearaf2fd111 = ""; 
         Init_Stillwater_Bending2639f552_64c1_4388_b50a_2f55c7c2741f(ref StillOrWaveaf2fd111, ref BendOrShearaf2fd111, Service: Service);

         string BendOrShearaf2fd111f9223c8f_9502_461a_907f_475aaebef63d = ""; 
         string StillOrWaveaf2fd111f9223c8f_9502_461a_907f_475aaebef63d = ""; 
         GroupEntry GrTabPosDLf9223c8f_9502_461a_907f_475aaebef63d = null; 

         // Copies the selectors and the group entry into the link locals, which SaveDLCurveValues
         // may reassign through its ref parameters.
         BendOrShearaf2fd111f9223c8f_9502_461a_907f_475aaebef63d = BendOrShearaf2fd111;

         StillOrWaveaf2fd111f9223c8f_9502_461a_907f_475aaebef63d = StillOrWaveaf2fd111;

         GrTabPosDLf9223c8f_9502_461a_907f_475aaebef63d = GrTabPosDLSWS;

		   Call_CWordPrescriptiveReport_SaveDLCurveValuesa15148e1_9cd9_4af5_9399_2e2fc93b4f94(ref theShip, ref xPosM, ref BendOrShearaf2fd111f9223c8f_9502_461a_907f_475aaebef63d, ref StillOrWaveaf2fd111f9223c8f_9502_461a_907f_475aaebef63d, ref GrTabPosDLf9223c8f_9502_461a_907f_475aaebef63d, Service: Service);

         // Copies the link locals back; only the group entry write-back reaches the caller,
         // because the selector strings are locals of this method.
         BendOrShearaf2fd111 = BendOrShearaf2fd111f9223c8f_9502_461a_907f_475aaebef63d;

         StillOrWaveaf2fd111 = StillOrWaveaf2fd111f9223c8f_9502_461a_907f_475aaebef63d;

         GrTabPosDLSWS = GrTabPosDLf9223c8f_9502_461a_907f_475aaebef63d;

         return true;
      }
   }
}
