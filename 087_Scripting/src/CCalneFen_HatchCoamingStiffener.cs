/*
 * Runs the same hatch coaming yielding check for one span of a panel stiffener (IPcStiffenerSpan)
 * and adds the result record to that span. RunLinkCompiled first derives the shared
 * HSRDesignLoadsType from the span's structure part. It goes on only for rule editions of at least
 * 202007 and for spans in the fore area, or in the cargo area of an ESP vessel. It then builds a
 * StiffenerYieldingResults record, applies the ESP or the Type 1 requirement and adds the record.
 * Both the results step and the Type 1 branch read the pcStructurePart that init produces, and the
 * Type 1 branch also reads its HSRDesignLoads, so init has to run first.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using SEnumLoadcase = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadCaseType;
using SEnumLoadScenario =GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadScenario;
using SEnumLoadCondition =GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadConditionType;
using SEnumRequirementSet =GALDALOR.Nauticus.Hull.CsisModel.Enums.MoreOrLessRequirementSet;
using SEnumSagHog =GALDALOR.Nauticus.Hull.CsisModel.Enums.SagHog;
using CommonBD=GALDALOR.Nauticus.Hull.Basis.Core.CommonBasis;
using Friction = GALDALOR.Nauticus.Hull.Basis.Core.CommonBasis.Friction;
using Algebra = GALDALOR.Nauticus.Hull.Basis.Core.CommonBasis.Algebra;
using InterpolationMethods= GALDALOR.Nauticus.Hull.Basis.Core.CommonBasis.InterpolationMethods;
using NautRuleClass = GALDALOR.Brix.Rules.Generic.Rule;
using NautRuleProperties = Allegro.TaskExecution.RuleProperties;
using NautRuleParameters = Allegro.TaskExecution.RuleParameters;
using NautRuleParameter = Allegro.TaskExecution.RuleParameter;
using NautRuleEdition =Allegro.TaskExecution.RuleEdition;
using NautRuleResults = Allegro.TaskExecution.RuleResults;
using NautRuleResult = Allegro.TaskExecution.RuleResult;
using NautRuleResultWarningType = Allegro.TaskExecution.RuleResultWarningType;
using NautRuleResultWarningTypes = Allegro.TaskExecution.RuleResultWarningTypes;
using NautIRuleTask = Allegro.TaskExecution.IRuleTask;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Interfaces.Dtos;
using static Allegro.TaskExecution.RuleErrorList;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Csis.Calculators;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Structure;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Structure.HullGirderStrength;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Structure.Helpers;
using RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
    public class  CCalneFen_HatchCoamingStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Hands out AllRuleBases.Instance on each access, and every rule call below goes through
        /// it.
        /// </summary>
        static public AllRuleBases Rules{get{return AllRuleBases.Instance;}}
        /// <summary>
        /// Walks from the span to its stiffener, then its panel, then its structure part, and fills
        /// a new HSRDesignLoadsType with fixed flags, the deck corner, the freeboard deck height at
        /// side and B1. B1 is the breadth at z_dc/1000 minus 0.1. A B1 more than 0.1 above B only
        /// adds a warning, and the method always returns true.
        /// </summary>
        public static bool Init_HSRDesignLoadsdace8593_f2cb_4b1b_bff2_2378e7814b14(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double y_dc, ref double z_dc, ref string warningString, ref Allegro.TaskExecution.RuleErrorList theErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
			pcStructurePart = pcStiffenerSpan.PcStiffener.PcPanel.PcStructurePart;
			HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
			HSRDesignLoads.shedderArr = 0;
			HSRDesignLoads.IsSectionScantlings = 1;
			y_dc = 0.0;
			z_dc = 0.0;
			// Both coordinates are zeroed first because GetDeckCorner writes them through ref.
			pcStructurePart.GetDeckCorner(ref y_dc,ref z_dc);
			HSRDesignLoads.y_dc = y_dc;
			HSRDesignLoads.z_dc = z_dc;
			HSRDesignLoads.zFD = pcStructurePart.GetFreeboardDeckHeightAtSide();
			HSRDesignLoads.B1 = pcStructurePart.GetBreadthAtWithGunwhaleModification(z_dc/1000.0 - 0.1);
			// With B of 24.0, a B1 of 24.1 passes and 24.15 adds the warning; the calculation
			// continues in both cases.
			if(HSRDesignLoads.B1 > theShip.MainDimensions.B + 0.1)
			{
				warningString = "The calculated B1 ( " + HSRDesignLoads.B1.ToString() + "m) is larger than B ( " + theShip.MainDimensions.B.ToString() + "m).";
				theErrorList = Service.ErrorList;
				theErrorList.AddWarning(warningString,warningString);
			}
			return true;
        }

        /// <summary>
        /// Works out the bending and shear spans, then builds the record from the span's identity,
        /// span id, position, start and end points, spacing, material, corrosion additions, actual
        /// web thickness and section moduli. The record is tagged HATCHCOAMING with loadCondition
        /// "S21" and "-" for the other load labels.
        /// </summary>
        public static bool Initialize_Results_Object45a6fa62_dd86_4065_9d56_d5f3842ee9df(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref double l_bdg, ref double l_shr, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
			// Spans of a part from NEO or from the rule calculator are taken as given and divided
			// by 1000, so 2400 gives 2.4. Otherwise the rule library derives them from the
			// effective span and the full span, and also uses spacing for the shear span.
			if(pcStructurePart.IsFromNEO ||pcStructurePart.IsRunningFromRuleCalculator)
			{
				l_bdg = pcStiffenerSpan.EffectiveBendingSpan / 1000.0;
				l_shr = pcStiffenerSpan.EffectiveShearSpan / 1000.0;
			}
			else
			{
				Rules.EffectiveBendingSpanParams(pcStiffenerSpan.EffectiveBendingSpan,pcStiffenerSpan.Span,out l_bdg);
				Rules.EffectiveShearSpanParams(pcStiffenerSpan.EffectiveShearSpan,pcStiffenerSpan.Span,pcStiffenerSpan.Spacing,out l_shr);
			}
			resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();
			resultsSY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
			resultsSY.Name = pcStiffenerSpan.Name;
			resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
			resultsSY.SpanId = pcStiffenerSpan.SpanId;
			resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
			resultsSY.stiffCategory = EnumStiffenerCategory.HATCHCOAMING.ToString();
			resultsSY.XPos = XPositionInmm;
			// Y and Z come from the span's PcLCP position, and XPos from the caller.
			resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
			resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
			resultsSY.StartY = pcStiffenerSpan.pcStartPoint.Y;
			resultsSY.StartZ = pcStiffenerSpan.pcStartPoint.Z;
			resultsSY.EndY = pcStiffenerSpan.pcEndPoint.Y;
			resultsSY.EndZ = pcStiffenerSpan.pcEndPoint.Z;
			resultsSY.s = pcStiffenerSpan.Spacing;
			resultsSY.Steel = pcStiffenerSpan.Steel;
			resultsSY.R_eH = pcStiffenerSpan.Yield;
			resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
			resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;
			resultsSY.loadScenario = "-";
			resultsSY.loadCondition = "S21";
			resultsSY.loadCase = "-";
			resultsSY.Requirement = "-";
			resultsSY.SagHog = "-";
			resultsSY.DesignLoadSet = "-";
			resultsSY.LoadType = "-";
			resultsSY.Draught = theShip.MainDimensions.T;
			// Accelerations, reference coordinates, pressures, moments, hull girder stress and,
			// further down, tau_eH are set to zero so the record holds defined values. Of these,
			// the branches here overwrite only P.
			resultsSY.a_x = 0.0;
			resultsSY.a_y = 0.0;
			resultsSY.a_z = 0.0;
			resultsSY.x_0 = 0.0;
			resultsSY.y_0 = 0.0;
			resultsSY.z_0 = 0.0;
			resultsSY.P_s = 0.0;
			resultsSY.P_ls = 0.0;
			resultsSY.P_ST = 0.0;
			resultsSY.P_d = 0.0;
			resultsSY.P = 0.0;
			resultsSY.Msw = 0.0;
			resultsSY.Mwv = 0.0;
			resultsSY.Mwh = 0.0;
			resultsSY.Mst = 0.0;
			resultsSY.Msig_st = 0.0;
			resultsSY.Msig_wt_LC = 0.0;
			resultsSY.sigma_hg = 0.0;
			// Whichever way they were obtained above, both spans reach the record in the same
			// form.
			resultsSY.l_shr = l_shr;
			resultsSY.l_bdg = l_bdg;
			resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
			resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
			resultsSY.Z_act_net = pcStiffenerSpan.ActualNetSectionModulusYielding;
			resultsSY.Z_act_gross = pcStiffenerSpan.ActualGrossSectionModulusYielding;
			resultsSY.tau_eH = 0.0;
			resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
			return true;
        }


        /// <summary>
        /// ESP branch. Both location flags are forced to false before P_C is taken, so the pressure
        /// does not depend on the span's place. The net section modulus requirement uses spacing,
        /// span divided by 1000, yield, P_C, f_bc of 12 and c_p of 1.16. Only Z_min_net and P are
        /// written.
        /// </summary>
        public static bool Hatch_coaming_rule915f4fa5_ba25_49b6_b38f_db8e4807ab7b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref bool isNo1ForwardTransverseHatchCoaming, ref bool isForcastleFitted, ref double P_C, ref double R_eH, ref double Z_req, ref double s, ref double l, ref double f_bc, ref double c_p, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
				isNo1ForwardTransverseHatchCoaming = false;
				isForcastleFitted = false;
				f_bc = 12;
				c_p = 1.16;
				s = pcStiffenerSpan.Spacing;
				l = pcStiffenerSpan.Span / 1000.0;
				R_eH = pcStiffenerSpan.Yield;
				Rules.WaveLateralPressureHatchCoaming_OK(isNo1ForwardTransverseHatchCoaming,isForcastleFitted,out P_C);
				Rules.HatchCoamingStiffenerNetSecMod_OK(s,l,R_eH,P_C,f_bc,c_p,out Z_req);
				resultsSY.Z_min_net = Z_req;
				resultsSY.P = P_C;
			return true;
        }


        /// <summary>
        /// Type 1 branch. P_A is taken at x equal to XPositionInmm divided by 1000 and z equal to
        /// MinZ divided by 1000. A MinZ of 18500 gives 18.5, and that value serves both the coaming
        /// breadth lookup and the design load. P_A then sets both the section modulus and the shear
        /// area requirements.
        /// </summary>
        public static bool Hatch_coaming_rule__Type_1_ship_f8b9958c_235d_46d7_897c_c9c6771f88b0(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double A_shr, ref double Z_req, ref double f_bc, ref double l, ref double s, ref double R_eH, ref double zInm, ref double xInm, ref double P_A, ref double d_shr, ref double t_w_req, ref double t_w_min_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
            xInm =  XPositionInmm /1000.0;
            zInm =  pcStiffenerSpan.MinZ / 1000.0;
            // Written onto the HSRDesignLoads object that init built, before
            // GeneralHorizontalWeatherDesignLoad_OK reads it.
            HSRDesignLoads.IsProtectedFrontBulkhead = pcStiffenerSpan.IsProtectedFrontBulkhead;
            HSRDesignLoads.b1 = pcStructurePart.GetHatchCoamingBreadthAt(zInm);
            Rules.GeneralHorizontalWeatherDesignLoad_OK(theShip,HSRDesignLoads, HSRCommon, xInm, pcStiffenerSpan.Level1Position, zInm, out P_A);
			f_bc = 12;
			s = pcStiffenerSpan.Spacing;
			l = pcStiffenerSpan.Span / 1000.0;
			R_eH = pcStiffenerSpan.Yield;
			Rules.HatchCoamingStiffenerNetSecMod_Type1_OK(s,l,R_eH,P_A,f_bc,out Z_req);
			resultsSY.Z_min_net = Z_req;
			resultsSY.P = P_A;
			Rules.HatchCoamingShearArea_Type1_OK(s,l,R_eH,P_A,out A_shr);
			// d_shr depends on web height, net thickness of the attached plating and the
			// web-to-plate angle.
			Rules.d_shr_OK(pcStiffenerSpan.Height,pcStiffenerSpan.AttachedPlating.NetThickness,pcStiffenerSpan.AngleBetweenWebAndPlate,out d_shr);
			// Shear area over d_shr, times 100: A_shr of 9 and d_shr of 250 give 3.6. As double
			// division, a zero d_shr yields infinity rather than an exception.
			t_w_req =  A_shr / d_shr * 100.0;
			resultsSY.t_w_min_net = t_w_req;
			// Turns the net web requirement into a gross one using the web corrosion addition and
			// its override flag.
			Rules.GetGrossRequiredThickness(resultsSY.t_w_min_net,pcStiffenerSpan.CorrosionAdditionWeb ,pcStiffenerSpan.IsCorrosionAdditionWebOverridden,out t_w_min_gr);
			resultsSY.t_w_min_gross = t_w_min_gr;
			return true;
        }


        /// <summary>
        /// Attaches the completed record to the span; nothing else in this class stores it.
        /// </summary>
        public static bool Add__to_yielding_resultsbcf2c001_71e9_48df_bce6_a7e3016d99c7(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
			pcStiffenerSpan.AddYieldingResult(resultsSY);
			return true;
        }


        /// <summary>
        /// Uses GlobalService when no service is passed. Init runs before the edition and location
        /// gates, so its B1 warning can appear for spans that are never checked.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (Service == null)
           {
            Service = GlobalService;
           }
    
        OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart = null;        
            
        RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;        
            
        double y_dc = 0.0;        
            
        double z_dc = 0.0;        
            
        string warningString = "";        
            
        Allegro.TaskExecution.RuleErrorList theErrorList = null;        
            
        CCalneFen_HatchCoamingStiffener.Init_HSRDesignLoadsdace8593_f2cb_4b1b_bff2_2378e7814b14(ref theShip,ref pcStiffenerSpan,ref pcStructurePart,ref HSRDesignLoads,ref y_dc,ref z_dc,ref warningString,ref theErrorList,Service);
        
        if(theShip.ApplicableRules.RuleEdition  >= 202007)
        {		  
        // && binds tighter than ||: the test is FORE or (ESP vessel and CARGO), so a non-ESP cargo
        // span, or any span elsewhere, gets no record.
        if(pcStiffenerSpan.Level1Position == MEnumLevel1.E_FORE || theShip.ApplicableRules.IsESPVessel && pcStiffenerSpan.Level1Position == MEnumLevel1.E_CARGO)
{
        
        double l_bdg = 0.0;
        
        double l_shr = 0.0;
        
        RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
        
        // resultsSY is created inside this call and passed on by ref, so both branches and the add
        // step work on that one record.
        CCalneFen_HatchCoamingStiffener.Initialize_Results_Object45a6fa62_dd86_4065_9d56_d5f3842ee9df(ref theShip,ref pcStiffenerSpan,ref XPositionInmm,ref pcStructurePart,ref l_bdg,ref l_shr,ref resultsSY,Service);
        // An ESP vessel always takes the ESP rule here. A non-ESP vessel can reach Type 1 only for
        // a fore span.
        if(theShip.ApplicableRules.IsESPVessel)
{

             // These locals only collect the rule step's outputs and are not read afterwards.
             bool isNo1ForwardTransverseHatchCoaming = false;
            
             bool isForcastleFitted = false;
            
             double P_C = 0.0;
            
             double R_eH = 0.0;
            
             double Z_req = 0.0;
            
             double s = 0.0;
            
             double l = 0.0;
            
             double f_bc = 0.0;
            
             double c_p = 0.0;
            
        CCalneFen_HatchCoamingStiffener.Hatch_coaming_rule915f4fa5_ba25_49b6_b38f_db8e4807ab7b(ref pcStiffenerSpan,ref resultsSY,ref isNo1ForwardTransverseHatchCoaming,ref isForcastleFitted,ref P_C,ref R_eH,ref Z_req,ref s,ref l,ref f_bc,ref c_p,Service);
}
else
{

             double P_A = 0.0;
            
             double Z_req = 0.0;
            
             double f_bc = 0.0;
            
             double l = 0.0;
            
             double s = 0.0;
            
             double R_eH = 0.0;
            
             double zInm = 0.0;
            
             double xInm = 0.0;
            
             double A_shr = 0.0;
            
             double d_shr = 0.0;
            
             double t_w_req = 0.0;
            
             double t_w_min_gr = 0.0;
            
        CCalneFen_HatchCoamingStiffener.Hatch_coaming_rule__Type_1_ship_f8b9958c_235d_46d7_897c_c9c6771f88b0(ref theShip,ref pcStiffenerSpan,ref XPositionInmm,ref HSRCommon,ref pcStructurePart,ref HSRDesignLoads,ref resultsSY,ref A_shr,ref Z_req,ref f_bc,ref l,ref s,ref R_eH,ref zInm,ref xInm,ref P_A,ref d_shr,ref t_w_req,ref t_w_min_gr,Service);
}
        // Called after either branch, so the record already holds that branch's Z_min_net and P.
        CCalneFen_HatchCoamingStiffener.Add__to_yielding_resultsbcf2c001_71e9_48df_bce6_a7e3016d99c7(ref pcStiffenerSpan,ref resultsSY,Service);
}
}//ruleEdition
// Always true, whether a record was added or the gates skipped the check.
return true;

        
        }
    }
    
}
