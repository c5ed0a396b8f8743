/*
 * Computes the required web and flange thicknesses for a stiffener slenderness check. It reads the
 * actual dimensions from the ISlendernessStiffener object, passes them to rule calls, and writes
 * the required values back onto the same object. RunLinkCompiled runs the web step and then the
 * flange step, sharing its local variables between them by reference. The flange step reads the
 * tw_act that the web step copied from the stiffener, so the two must run in that order.
 */
using Allegro;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common;
using AC = Allegro.Core;
using AT = Allegro.TaskExecution;
using DN = GALDALOR.Nauticus;
using DNH = GALDALOR.Nauticus.Hull;
using GALDALOR.ShipRules;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
  public class CHSLCPrescriptive_SlendernessRequirementsStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    public static AllRuleBases Rules
    {
      get { return AllRuleBases.Instance; }
    }




    /// <summary>
    /// Resets every output to 0, then copies the actual web thickness, flange thickness and total
    /// height from the stiffener. These go to the rule call together with spacing s, span l and p,
    /// which is 0 at that point. The returned hw_act and tw_req are stored back on the stiffener.
    /// The method always returns true.
    /// </summary>
    public static bool Calculate_Minimum_Web_Thickness(ref RuleInterfaces.HSLC.ISlendernessStiffener ISS, ref double hw_act, ref double htot, ref double tw_act, ref double tw_req, ref double tf_act, ref double p, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      hw_act = 0d;
      htot = 0d;
      tw_act = 0d;
      tw_req = 0d;
      tf_act = 0d;
      p = 0d;

      tw_act = ISS.tw_act;
      tf_act = ISS.tf_act;
      htot = ISS.htot;

      Rules.tmin_web_Pt3_Ch2_Sc5_315_OK(ISS.StiffenerType, tw_act, tf_act, htot, ISS.s, ISS.l, p, out hw_act, out tw_req);

      ISS.tw_req = tw_req;
      ISS.hw_act = hw_act;

      return true;
    }

    /// <summary>
    /// Reads tw_act from the caller rather than from the stiffener, so that argument must already
    /// hold the web thickness. The flange breadth bf_act gives bf_out, and bf_out in turn gives
    /// tf_req; both are written back onto the stiffener.
    /// </summary>
    public static bool Calculate_Minumum_Flange_Thickness(ref RuleInterfaces.HSLC.ISlendernessStiffener ISS, ref double tw_act, ref double bf_out, ref double tf_req, ref double bf_with_web, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      bf_with_web = 0d;
      bf_out = 0d;
      tf_req = 0d;


      bf_with_web = ISS.bf_act;
      Rules.b_f_out_Pt3_Ch2_Sc5_315_OK(ISS.StiffenerType, bf_with_web, tw_act, out bf_out);
      Rules.tmin_flange_Pt3_Ch2_Sc5_315_OK(ISS.StiffenerType, bf_out, out tf_req);
      ISS.bf_out = bf_out;
      ISS.tf_req = tf_req;

      return true;
    }

    public static bool RunLinkCompiled(ref double XPositionInmm, ref RuleInterfaces.HSLC.ISlendernessStiffener ISS, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Uses the global rule service whenever no service is passed in.
      Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

      double hw_act = 0d;

      double htot = 0d;

      double tw_act = 0d;

      double tw_req = 0d;

      double tf_act = 0d;

      double p = 0d;

      double bf_out = 0d;

      double tf_req = 0d;

      double bf_with_web = 0d;

      // Web first: this call fills tw_act, which the flange call on the next line needs as an
      // input.
      Calculate_Minimum_Web_Thickness(ref ISS, ref hw_act, ref htot, ref tw_act, ref tw_req, ref tf_act, ref p, Service);
      Calculate_Minumum_Flange_Thickness(ref ISS, ref tw_act, ref bf_out, ref tf_req, ref bf_with_web, Service);

      return true;
    }






  }
}
