/*
 * Builds one minimum-thickness result record for a single IPcStiffenerSpan and attaches it to that
 * span. RunLinkCompiled checks applicability through TrvStiffenerCh6_OK and then runs the steps in
 * order on one shared StiffenerMinThicknessResults object plus ref locals. Unlike the PrStiffener
 * task, this one records the span's start and end points and flags bulk-carrier main frames and
 * foremost-hold frames as inputs to the Table 2 rule. It also computes each gross minimum as soon
 * as its net value is known and applies no bilge adjustment.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using RuleInterfaces;
using GALDALOR.Nauticus.Hull.Model;
using System;
using System.Linq;
namespace Scripting
{
    public class CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel : TaskDiagramBase
    {
        
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// When this flag comes back false, RunLinkCompiled records nothing for the span.
        /// </summary>
        public static bool Min_thick_applicable1af499c0_5eb0_4dee_b2b4_51f21a2a4da5(ref IPcStiffenerSpan pcStiffenerSpan, ref bool minThickApplicable, IRuleService Service = null)
        {   
            minThickApplicable = Rules.TrvStiffenerCh6_OK(pcStiffenerSpan);
            return true;
        }
        
        /// <summary>
        /// Must run first because it creates the record that every later step writes into.
        /// </summary>
        public static bool Init_Results_object631c4f51_3455_4098_a7f3_474249e68fd4(ref Ship Ship, ref IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref double L, ref double L2, ref StiffenerMinThicknessResults resultsSM, IRuleService Service = null)
        {    
            L = Ship.MainDimensions.L;
            Rules.L_2_minThk_OK(Ship.MainDimensions.L, out L2);
            resultsSM = new StiffenerMinThicknessResults();
            resultsSM.StiffenerScriptID = pcStiffenerSpan.ScriptId;
            resultsSM.Name = pcStiffenerSpan.Name;
            resultsSM.SpanId = pcStiffenerSpan.SpanId;
            resultsSM.XPos = XPositionInmm;
            resultsSM.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            resultsSM.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
            resultsSM.StartY = pcStiffenerSpan.pcStartPoint.Y;
            resultsSM.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            resultsSM.EndY = pcStiffenerSpan.pcEndPoint.Y;
            resultsSM.EndZ = pcStiffenerSpan.pcEndPoint.Z;
            resultsSM.profileType = pcStiffenerSpan.ProfileTypeName;
            resultsSM.Dimension = pcStiffenerSpan.ProfileDimensionString;
            resultsSM.stiffCategory = EnumStiffenerCategory.Beam.ToString();
            // Only the stored L1 is capped at 200; the local L keeps the full length and is what
            // the Table 2 call receives. For example, L = 250 gives L1 = 200, while L = 180 gives
            // 180.
            resultsSM.L1 = Math.Min(L, 200);
            resultsSM.L2 = L2;
            resultsSM.t_act_w_net = pcStiffenerSpan.WebThicknessNet;
            resultsSM.tw_act_gr = pcStiffenerSpan.WebThickness;
            resultsSM.t_act_f_net = pcStiffenerSpan.FlangeThicknessNet;
            resultsSM.tf_act_gr = pcStiffenerSpan.FlangeThickness;
            resultsSM.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
            resultsSM.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
            return true;
        }
        
        /// <summary>
        /// Both flags start false. A span is special only when the ship's applicable rules mark it
        /// as a bulk carrier and the span is a main frame. ForemostHold can become true only for
        /// such a special span, so it stays false on any other ship or for any other frame. Each
        /// flag that is set is also written as 1 into the record.
        /// </summary>
        public static bool Get_Location(ref Ship Ship, ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerMinThicknessResults resultsSM, ref bool specialBulkCarrierStiffener, ref bool ForemostHold, IRuleService Service = null)
        {   
            specialBulkCarrierStiffener = false;
            if (((Ship.ApplicableRules.IsBulkCarrier) 
                        && pcStiffenerSpan.IsMainFrame))
            {
                resultsSM.SingleSideBulkWeb = 1;
                specialBulkCarrierStiffener = true;
            }
            ForemostHold = false;
            if ((specialBulkCarrierStiffener 
                        && pcStiffenerSpan.IsInForemostHold))
            {
                ForemostHold = true;
                resultsSM.ForemostHold = 1;
            }
            return true;
        }
        
        /// <summary>
        /// The foremost-hold and bulk-carrier flags from Get_Location feed this rule call, which is
        /// why Get_Location must run first; the final argument is always false here.
        /// </summary>
        public static bool Minimum_thickness_Table28b1b402b_d24c_4c4c_858a_3a1da614022b(ref IPcStiffenerSpan pcStiffenerSpan, ref double L, ref double L2, ref StiffenerMinThicknessResults resultsSM, ref bool specialBulkCarrierStiffener, ref bool ForemostHold, ref double t_min_w_f, IRuleService Service = null)
        {  
            if (pcStiffenerSpan.IsWatertight)
            {
                resultsSM.WaterTightBoundary = 1;
            }
            Rules.StiffenerMinimumNetThickness_OK(L, L2, pcStiffenerSpan.IsWatertight, ForemostHold, specialBulkCarrierStiffener, false, out t_min_w_f);
            // The flange minimum and its gross counterpart are set only when a positive net flange
            // thickness exists. For example, 5.5 net plus a 1.0 addition gives tf_min_gr 6.5.
            if ((resultsSM.t_act_f_net > 0))
            {
                resultsSM.t_min_f_net = t_min_w_f;
                resultsSM.tf_min_gr = t_min_w_f + pcStiffenerSpan.CorrosionAdditionFlange;
            }
            return true;
        }
        
        public static bool Get_Attached_Plate_Result718fbc95_e4b3_48b7_a075_66306b8cc67f(ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerMinThicknessResults resultsSM, ref IPcPlate pcPlate, IRuleService Service = null)
        {   
            pcPlate = pcStiffenerSpan.AttachedPlating;
            resultsSM.t_pl_min_net = pcPlate.MinNetThickness;
            resultsSM.t_pl_act_net = pcPlate.NetThickness;
            return true;
        }
        
        /// <summary>
        /// Needs t_min_w_f from the Table 2 step and the plate thicknesses from the attached-plate
        /// step. The web minimum comes from t_min_w_f and the plate minimum, the web maximum from
        /// the plate's actual net thickness, and each gross value adds the web corrosion addition.
        /// </summary>
        public static bool Minimum_and_Maximum_Thickness_Web794b7968_2ed1_48c3_be0c_b50b446c2369(ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerMinThicknessResults resultsSM, ref double t_min_w_f, ref double t_min_w_net, ref double t_max_w_net, IRuleService Service = null)
        {  
            Rules.MinStiffenerWebNetThickness_OK(t_min_w_f, resultsSM.t_pl_min_net, out t_min_w_net);
            resultsSM.t_min_w_net = t_min_w_net;
            resultsSM.tw_min_gr = t_min_w_net + pcStiffenerSpan.CorrosionAdditionWeb;
            Rules.MaxStiffenerWebNetThickness_OK(resultsSM.t_pl_act_net, out t_max_w_net);
            resultsSM.t_max_w_net = t_max_w_net;
            resultsSM.tw_max_gr = t_max_w_net + pcStiffenerSpan.CorrosionAdditionWeb;
            return true;
        }
        
        /// <summary>
        /// Attaches the record to the span, so every field must already be filled when this runs.
        /// </summary>
        public static bool Add_Results_Object8cfd17f7_49d8_4678_9497_1f008646e09b(ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerMinThicknessResults resultsSM, IRuleService Service = null)
        {   
            pcStiffenerSpan.AddMinThicknessResult(resultsSM);
            return true;
        }
        
        /// <summary>
        /// Entry point; a null Service is replaced with GlobalService. The step order is fixed:
        /// record, location flags, Table 2, attached plate, web limits, then attach. True is
        /// returned whether or not the check applied.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, IRuleService Service = null)
        { 
            if ((Service == null))
            {
                Service = GlobalService;
            }
            var minThickApplicable = false;
            Min_thick_applicable1af499c0_5eb0_4dee_b2b4_51f21a2a4da5(ref pcStiffenerSpan, ref minThickApplicable, Service);
            if (minThickApplicable)
            {
                var L = 0.0;
                var L2 = 0.0;
                StiffenerMinThicknessResults resultsSM = null;
                var specialBulkCarrierStiffener = false;
                var ForemostHold = false;
                var t_min_w_f = 0.0;
                IPcPlate pcPlate = null;
                var t_min_w_net = 0.0;
                var t_max_w_net = 0.0;
                Init_Results_object631c4f51_3455_4098_a7f3_474249e68fd4(ref Ship, ref pcStiffenerSpan, ref XPositionInmm, ref L, ref L2, ref resultsSM, Service);
                Get_Location(ref Ship, ref pcStiffenerSpan, ref resultsSM, ref specialBulkCarrierStiffener, ref ForemostHold, Service);
                Minimum_thickness_Table28b1b402b_d24c_4c4c_858a_3a1da614022b(ref pcStiffenerSpan, ref L, ref L2, ref resultsSM, ref specialBulkCarrierStiffener, ref ForemostHold, ref t_min_w_f, Service);
                Get_Attached_Plate_Result718fbc95_e4b3_48b7_a075_66306b8cc67f(ref pcStiffenerSpan, ref resultsSM, ref pcPlate, Service);
                Minimum_and_Maximum_Thickness_Web794b7968_2ed1_48c3_be0c_b50b446c2369(ref pcStiffenerSpan, ref resultsSM, ref t_min_w_f, ref t_min_w_net, ref t_max_w_net, Service);
                Add_Results_Object8cfd17f7_49d8_4678_9497_1f008646e09b(ref pcStiffenerSpan, ref resultsSM, Service);
            }
            return true;
        }
    }
}
