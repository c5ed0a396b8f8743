/*
 * Checks one stiffener span against slenderness limits and stores the outcome on that span.
 * RunLinkCompiled drives a fixed chain of steps. First a gate decides whether the check applies.
 * Then a result object is created and filled from the span, followed by minimum web thickness,
 * minimum flange thickness and breadth for spans with a flange, and minimum and actual stiffness.
 * Finally the result is attached to the span. Every step method returns true, so only the gate
 * flag and the flange thickness decide which steps run. The result object is passed by ref through
 * all steps, and each step adds its own fields to it.
 */
using System;
using GALDALOR.Nauticus.Hull.Model; 
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
    /// <summary>
    /// Holds only static members, so state moves between steps through the ref arguments and the
    /// span object, not through fields.
    /// </summary>
    public class CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// All rules defined in the model
        /// </summary>
        public static AllRuleBases Rules
        {
          // Every access returns the same shared rule set instance, and all rule formulas used by
          // the steps are called through it.
          get { return AllRuleBases.Instance; }
        }            

        /// <summary>
        /// Gets or sets whether the slendernessresults should be calculated at all at this location
        /// </summary>
        public static bool Calculate_slenderness_14d80125_c25a_4b7d_8f7f_4e0bc9d5395e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool calculateSlenderness, IRuleService Service = null)
        {
            // The check runs by default, and only the newer-edition branch below can turn it off.
            calculateSlenderness = true;
            // Rule editions below 202301 never skip the check, whatever the span's position.
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
                // The plating null test comes first because its BendingEfficiency is read in the
                // same condition, so a span without attached plating is always checked.
                if (pcStiffenerSpan.AttachedPlating != null && OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(pcStiffenerSpan.Level1Position, pcStiffenerSpan.AttachedPlating.BendingEfficiency))
                {
	                calculateSlenderness = false;
                }
            }
            // Returns true even when the check is switched off; the caller reads
            // calculateSlenderness to decide whether to continue.
            return true;
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public static bool Initialize_Interface_Objectd5d605d2_9b15_4284_bb10_0d6cc5c65a02(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, IRuleService Service = null)
        {
            // A new result object is created on each call and replaces whatever the caller passed
            // in.
            slendernessResult = new RuleInterfaces.CSRH.StiffenerSlendernessResults();
            
            slendernessResult.StiffenerScriptID = pcStiffenerSpan.ScriptId;
            
            slendernessResult.Name = pcStiffenerSpan.Name;
            slendernessResult.SpanId = pcStiffenerSpan.SpanId;
            slendernessResult.XPos = XPositionInmm;
            // YPos/ZPos and StartY/StartZ both take the start point, so the reported position is
            // the span's start.
            slendernessResult.YPos = pcStiffenerSpan.pcStartPoint.Y;
            slendernessResult.ZPos = pcStiffenerSpan.pcStartPoint.Z;
            slendernessResult.StartY = pcStiffenerSpan.pcStartPoint.Y;
            slendernessResult.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            slendernessResult.EndY = pcStiffenerSpan.pcEndPoint.Y;
            slendernessResult.EndZ = pcStiffenerSpan.pcEndPoint.Z;
            slendernessResult.Type = pcStiffenerSpan.ProfileTypeName;
            slendernessResult.Dimension = pcStiffenerSpan.ProfileDimensionString;
            // The stiffener's yield is copied here, while the plate's yield is added later by the
            // stiffness step.
            slendernessResult.ReH_stiff = pcStiffenerSpan.Yield;
            // Span is divided by 1000, e.g. a span of 3200 gives l = 3.2; the minimum stiffness
            // rule later reads l.
            slendernessResult.l =  pcStiffenerSpan.Span/1000;
            // Web and flange values are stored twice, as the net value and as the _gr value from
            // the gross property, with the corrosion additions alongside.
            slendernessResult.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
            slendernessResult.tw_act = pcStiffenerSpan.WebThicknessNet;
            slendernessResult.tw_act_gr = pcStiffenerSpan.WebThickness;
            slendernessResult.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
            slendernessResult.tf_act = pcStiffenerSpan.FlangeThicknessNet;
            slendernessResult.tf_act_gr = pcStiffenerSpan.FlangeThickness;
            slendernessResult.bf_act = pcStiffenerSpan.FlangeBreadthNet;
            slendernessResult.bf_act_gr = pcStiffenerSpan.FlangeBreadth;
            return true;
        }

        /// <summary>
        /// Calculate_Minimum_Web_Thickness
        /// </summary>
        public static bool Calculate_Minimum_Web_Thicknessb5801b29_2e36_4428_b217_813c39234564(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, ref double h_w, ref double C_w, ref double tw_min, IRuleService Service = null)
        {
            // The rule fills h_w, C_w and tw_min through out parameters, overwriting the caller's
            // values, using gross height and flange thickness together with the flange and plate
            // corrosion additions.
            Rules.t_w_min_sl_OK(
                pcStiffenerSpan.StiffenerType, 
                pcStiffenerSpan.Height, 
                pcStiffenerSpan.FlangeThickness, 
                pcStiffenerSpan.CorrosionAdditionFlange, 
                pcStiffenerSpan.CorrosionAdditionPlate, 
                pcStiffenerSpan.Yield, 
                out h_w, 
                out C_w, 
                out tw_min);
            slendernessResult.hw = h_w;
            slendernessResult.Cw = C_w;
            slendernessResult.tw_min = tw_min;
            // The gross minimum adds the web corrosion addition back, e.g. tw_min 8.5 with an
            // addition of 1.5 gives 10.0.
            slendernessResult.tw_min_gr = tw_min + pcStiffenerSpan.CorrosionAdditionWeb;
            return true;
        }

        /// <summary>
        /// Calculate_Minumum_Flange_Thickness
        /// </summary>
        public static bool Calculate_Minumum_Flange_Thicknessa48eec79_2860_40b9_9ca9_3325d15eefd8(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, ref double bf_out, ref double C_f, ref double tf_min, IRuleService Service = null)
        {
            // Uses gross flange breadth, gross web thickness and the web corrosion addition to get
            // the outstanding breadth, its coefficient and the net minimum flange thickness.
            Rules.t_f_min_sl_OK(
                pcStiffenerSpan.StiffenerType, 
                pcStiffenerSpan.FlangeBreadth, 
                pcStiffenerSpan.WebThickness, 
                pcStiffenerSpan.CorrosionAdditionWeb, 
                pcStiffenerSpan.Yield, 
                out bf_out, 
                out C_f, 
                out tf_min);
            slendernessResult.bf_out = bf_out;
            slendernessResult.Cf = C_f;
            slendernessResult.tf_min = tf_min;
            // The same net-to-gross step as for the web, here using the flange corrosion addition.
            slendernessResult.tf_min_gr = tf_min + pcStiffenerSpan.CorrosionAdditionFlange;        
            return true;
        }

        /// <summary>
        /// Calculate_Minimum_Flange_Breadth
        /// </summary>
        public static bool Calculate_Minimum_Flange_Breadth9152424a_50ce_44a7_9d10_362eb2a31de1(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, ref double bf_min, IRuleService Service = null)
        {
            Rules.b_f_min_sl_OK(
                pcStiffenerSpan.StiffenerType,
                pcStiffenerSpan.Height, 
                pcStiffenerSpan.FlangeThickness, 
                pcStiffenerSpan.CorrosionAdditionFlange, 
                pcStiffenerSpan.CorrosionAdditionPlate, 
                out bf_min);
            slendernessResult.bf_min = bf_min;
            // The gross minimum breadth adds the difference between gross and net flange breadth,
            // e.g. bf_min 80, breadth 100 and net breadth 98 give 82.
            slendernessResult.bf_min_gr = bf_min + pcStiffenerSpan.FlangeBreadth - pcStiffenerSpan.FlangeBreadthNet;
            return true;
        }

        /// <summary>
        /// Calculate_Minimum_Stiffness
        /// </summary>
        public static bool Calculate_Minimum_Stiffnesse376735c_3469_4ad1_89dc_bf965c021c4e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref double s_eff, ref bool isLongitudinal, ref double I_st_min, ref double C, ref double I_act, ref double xR, IRuleService Service = null)
        {
            // The attached plating is handed back to the caller through pcPlate; when it is null,
            // only the actual inertia is set.
            pcPlate = pcStiffenerSpan.AttachedPlating;

            if(pcPlate != null)
            {
                // Effective plate width depends only on stiffener spacing.
                Rules.s_eff_OK(
                    pcStiffenerSpan.Spacing,
                    out s_eff);
            
                // Effective area is the net stiffener area plus net plate thickness times
                // effective width divided by 100, e.g. area 20, thickness 10 and width 500 give
                // 70.
                slendernessResult.Aeff = pcStiffenerSpan.NetArea + pcPlate.NetThickness*s_eff/100;
            
                slendernessResult.ReH_plate = pcPlate.Yield;
            
                // The minimum inertia rule is always run with the transverse setting here,
                // whatever value the caller passed in.
                isLongitudinal = false;
            
                I_st_min = 0.0;
                C = 0.0;

                // Reads the span length set by the initialize step, so that step must run first; C
                // and I_st_min are reset just above and filled by this call.
                Rules.I_st_min_sl_OK(
                    slendernessResult.l, 
                    slendernessResult.Aeff, 
                    slendernessResult.ReH_plate, 
                    isLongitudinal, 
                    out C, 
                    out I_st_min);
                slendernessResult.C = C;
                slendernessResult.Ist_min = I_st_min;
                I_act = 0.0;
            
                // Effective width and net plate thickness are written onto the span itself before
                // its inertia properties are read, and they stay there after the method returns.
                pcStiffenerSpan.PlateEffectiveWidth = s_eff;
                pcStiffenerSpan.PlateNetThickness = pcPlate.NetThickness;
                // The web's lateral deformation addition is saved in xR and zeroed only for the
                // inertia call, then restored so the span keeps its original value.
                xR = pcStiffenerSpan.LateralDeformationAdditionWeb;
                pcStiffenerSpan.LateralDeformationAdditionWeb = 0;
    
                // Actual inertia comes from the web slope angle and the span's two net inertia
                // values, one parallel and one perpendicular to the plate.
                Rules.NetElasticMomentOfInertiaOfStiffenerParams(
                    pcStiffenerSpan.WebSlopeAngleInDegrees,
                    pcStiffenerSpan.NetMomentOfInertiaNAParallelToPlateEffectiveWidth,
                    pcStiffenerSpan.NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate(),
                    out I_act);
            
                pcStiffenerSpan.LateralDeformationAdditionWeb = xR;
                slendernessResult.Ist_act = I_act;               
            }     
            else
            {       
                // Without plating, the actual inertia falls back to the span's net inertia
                // parallel to the plate, and Ist_min and C are not written.
                slendernessResult.Ist_act = pcStiffenerSpan.NetMomentOfInertiaNAParallelToPlate;
            }      
            return true;
        }


        /// <summary>
        /// Add_result_object
        /// </summary>
        public static bool Add_result_object0f182f60_78e2_4754_a8ce_9ec2f31fc9a3(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, IRuleService Service = null)
        {
            // Attaches the finished result to the span, which is the only place the result leaves
            // the chain.
            pcStiffenerSpan.AddSlendernessResult(slendernessResult);
            return true;
        }

        #region LinkCall

        /// <summary>
        /// Run Link
        /// </summary>
        public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
        {
            //Setting the ruleservice...
            if (Service == null)
                Service = TaskDiagramBase.GlobalService;

            //Setting inputs to 'Calculate_slenderness_14d80125_c25a_4b7d_8f7f_4e0bc9d5395e'...
            bool calculateSlenderness = false;

            //Executing 'Calculate_slenderness_14d80125_c25a_4b7d_8f7f_4e0bc9d5395e'...
            if(Calculate_slenderness_14d80125_c25a_4b7d_8f7f_4e0bc9d5395e(ref pcStiffenerSpan, ref theShip, ref calculateSlenderness, Service) && calculateSlenderness)
            {
                //Setting inputs to 'Initialize_Interface_Objectd5d605d2_9b15_4284_bb10_0d6cc5c65a02'...
                RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult = null;
                //Executing 'Initialize_Interface_Objectd5d605d2_9b15_4284_bb10_0d6cc5c65a02'...
                if(Initialize_Interface_Objectd5d605d2_9b15_4284_bb10_0d6cc5c65a02(ref pcStiffenerSpan, ref XPositionInmm, ref slendernessResult, Service))
                {
                    //Setting inputs to 'Calculate_Minimum_Web_Thicknessb5801b29_2e36_4428_b217_813c39234564'...
                    double h_w = 0d;
                    // These are the outputs of the web step; the result object also keeps them, so
                    // these locals serve only as scratch values.
                    double C_w = 0d;
                    double tw_min = 0d;
                    //Executing 'Calculate_Minimum_Web_Thicknessb5801b29_2e36_4428_b217_813c39234564'...
                    if(Calculate_Minimum_Web_Thicknessb5801b29_2e36_4428_b217_813c39234564(ref pcStiffenerSpan, ref slendernessResult, ref h_w, ref C_w, ref tw_min, Service))
                    {
                        //Running additional processing...
                        if(pcStiffenerSpan.FlangeThickness>0)
                        {
                            //Setting inputs to 'Calculate_Minumum_Flange_Thicknessa48eec79_2860_40b9_9ca9_3325d15eefd8'...
                            double bf_out = 0d;
                            // Flange steps run only when the span has a positive flange thickness,
                            // otherwise the flange fields of the result stay unset; the breadth
                            // step's return value is not checked.
                            double C_f = 0d;
                            double tf_min = 0d;

                            //Executing 'Calculate_Minumum_Flange_Thicknessa48eec79_2860_40b9_9ca9_3325d15eefd8'...
                            if(Calculate_Minumum_Flange_Thicknessa48eec79_2860_40b9_9ca9_3325d15eefd8(ref pcStiffenerSpan, ref slendernessResult, ref bf_out, ref C_f, ref tf_min, Service))
                            {
                                //Setting inputs to 'Calculate_Minimum_Flange_Breadth9152424a_50ce_44a7_9d10_362eb2a31de1'...
                                double bf_min = 0d;
                                //Executing 'Calculate_Minimum_Flange_Breadth9152424a_50ce_44a7_9d10_362eb2a31de1'...
                                Calculate_Minimum_Flange_Breadth9152424a_50ce_44a7_9d10_362eb2a31de1(ref pcStiffenerSpan, ref slendernessResult, ref bf_min, Service);
                            }
                        }
                        //Setting inputs to 'Calculate_Minimum_Stiffnesse376735c_3469_4ad1_89dc_bf965c021c4e'...
                        OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;
                        // The stiffness step runs whether or not the flange steps did; pcPlate
                        // receives the attached plating and xR the saved lateral deformation
                        // addition.
                        double s_eff = 0d;
                        bool isLongitudinal = false;
                        double I_st_min = 0d;
                        double C = 0d;
                        double I_act = 0d;
                        double xR = 0d;
                        //Executing 'Calculate_Minimum_Stiffnesse376735c_3469_4ad1_89dc_bf965c021c4e'...
                        if(Calculate_Minimum_Stiffnesse376735c_3469_4ad1_89dc_bf965c021c4e(ref pcStiffenerSpan, ref slendernessResult, ref pcPlate, ref s_eff, ref isLongitudinal, ref I_st_min, ref C, ref I_act, ref xR, Service))
                        {
                            //Executing 'Add_result_object0f182f60_78e2_4754_a8ce_9ec2f31fc9a3'...
                            Add_result_object0f182f60_78e2_4754_a8ce_9ec2f31fc9a3(ref pcStiffenerSpan, ref slendernessResult, Service);
                        }
                    }
                }
            }


            // Returns true on every path, including when the check was switched off and no result
            // was added.
            return true;
        }
        #endregion

    }
}
