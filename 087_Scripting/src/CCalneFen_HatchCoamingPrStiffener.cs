/*
 * Runs a hatch coaming stiffener yielding check on a PrStiffener and attaches the result record to
 * it. RunLinkCompiled is the entry point. It first builds a shared HSRDesignLoadsType from the
 * stiffener's cross section. Then it acts only when the rule edition is at least 202007 and the
 * stiffener is in the fore area, or in the cargo area of an ESP vessel. In that case it fills a
 * StiffenerYieldingResults record, computes the requirements by either the ESP rule or the Type 1
 * rule, and adds the record to the stiffener. The Type 1 branch reads the prCrossSection and
 * HSRDesignLoads that the init step sets, so init must run first.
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
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Basis.Core.Schedule;
using GALDALOR.Nauticus.Hull.Model.Internal;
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
    public class  CCalneFen_HatchCoamingPrStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives every method here the rule library through AllRuleBases.Instance, read again on
        /// each access rather than held in a field.
        /// </summary>
        static public AllRuleBases Rules{get{return AllRuleBases.Instance;}}
        /// <summary>
        /// Takes the cross section from the stiffener's panel and fills a new HSRDesignLoadsType
        /// with fixed flags, the deck corner, the freeboard deck height at side and B1. B1 is the
        /// breadth 0.1 below the deck corner after z_dc is divided by 1000, so a z_dc of 20000 asks
        /// for the breadth at 19.9. The method always returns true; an oversized B1 only adds a
        /// warning.
        /// </summary>
        public static bool Init_HSRDesignLoads793fc80b_4d00_42ec_ae8f_1f4813e62866(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double y_dc, ref double z_dc, ref string warningString, ref Allegro.TaskExecution.RuleErrorList theErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
			prCrossSection = prStiffener.prPanel.prCrossSection;
			HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
			HSRDesignLoads.shedderArr = 0;
			HSRDesignLoads.IsSectionScantlings = 1;
			y_dc = 0.0;
			z_dc = 0.0;
			// GetDeckCorner writes through ref, and C# requires y_dc and z_dc to be assigned
			// before they are passed that way.
			prCrossSection.GetDeckCorner(ref y_dc,ref z_dc);
			HSRDesignLoads.y_dc = y_dc;
			HSRDesignLoads.z_dc = z_dc;
			HSRDesignLoads.zFD = prCrossSection.GetFreeboardDeckHeightAtSide();
			HSRDesignLoads.B1 = prCrossSection.GetBreadthAtWithGunwhaleModification(z_dc/1000.0 - 0.1);
			// The tolerance is 0.1 above B. With B of 32.26, a B1 of 32.36 passes and 32.37 warns,
			// and the run goes on either way.
			if(HSRDesignLoads.B1 > theShip.MainDimensions.B + 0.1)
			{
				warningString = "The calculated B1 ( " + HSRDesignLoads.B1.ToString() + "m) is larger than B ( " + theShip.MainDimensions.B.ToString() + "m).";
				// The error list comes from Service, which RunLinkCompiled has already replaced
				// with GlobalService when none was passed.
				theErrorList = Service.ErrorList;
				theErrorList.AddWarning(warningString,warningString);
			}
			return true;
        }

        /// <summary>
        /// Creates the record and copies identity, position, spacing, material, corrosion
        /// additions, actual web thickness and section moduli from the stiffener, tagged
        /// HATCHCOVER. The load labels are "-" except loadCondition, which is fixed to "S21". XPos
        /// comes from the caller, while Y and Z come from the stiffener.
        /// </summary>
        public static bool Initialize_Results_Object74d387db_1361_4c31_ad1e_3e640dbfc55a(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
			resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();
			resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			resultsSY.Name = prStiffener.Stiffener.Name;
			resultsSY.profileType = prStiffener.ProfileTypeName;
			resultsSY.Dimension = prStiffener.DimensionsString;
			resultsSY.stiffCategory = EnumStiffenerCategory.HATCHCOVER.ToString();
			resultsSY.XPos = XPositionInmm;
			resultsSY.YPos = prStiffener.Stiffener.Position.Y;
			resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
			resultsSY.s = prStiffener.Spacing;
			resultsSY.Steel = prStiffener.Steel;
			resultsSY.R_eH = prStiffener.Yield;
			resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
			resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
			resultsSY.loadScenario = "-";
			resultsSY.loadCondition = "S21";
			resultsSY.loadCase = "-";
			resultsSY.Requirement = "-";
			resultsSY.SagHog = "-";
			resultsSY.DesignLoadSet = "-";
			resultsSY.LoadType = "-";
			resultsSY.Draught = theShip.MainDimensions.T;
			// The rule library derives l_shr from the effective shear span, web spacing and
			// spacing. l_bdg below is only the effective bending span divided by 1000, so 2800
			// gives 2.8.
			Rules.l_shr_OK(prStiffener.EffectiveShearSpan,prStiffener.WebSpacing,prStiffener.Spacing,out l_shr);
			resultsSY.l_shr = l_shr;
			resultsSY.l_bdg = prStiffener.EffectiveBendingSpan / 1000.0;
			resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
			resultsSY.t_w_act_gross = prStiffener.WebThickness;
			resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
			resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
			resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
			return true;
        }


        /// <summary>
        /// ESP branch. Both location flags are forced to false before P_Coam is taken, so this
        /// pressure does not vary with the stiffener's place. The net section modulus requirement
        /// then uses spacing, span divided by 1000, yield, P_Coam, f_bc of 12 and c_p of 1.16. This
        /// branch writes only Z_min_net and P; no web thickness requirement is written.
        /// </summary>
        public static bool Hatch_coaming_rule(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref bool isNo1ForwardTransverseHatchCoaming, ref bool isForcastleFitted, ref double P_Coam, ref double R_eH, ref double Z_req, ref double s, ref double l, ref double f_bc, ref double c_p, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
				isNo1ForwardTransverseHatchCoaming = false;
				isForcastleFitted = false;
				f_bc = 12;
				c_p = 1.16;
				s = prStiffener.Spacing;
				l = prStiffener.Span / 1000.0;
				R_eH = prStiffener.Yield;
				Rules.WaveLateralPressureHatchCoaming_OK(isNo1ForwardTransverseHatchCoaming,isForcastleFitted,out P_Coam);
				Rules.HatchCoamingStiffenerNetSecMod_OK(s,l,R_eH,P_Coam,f_bc,c_p,out Z_req);
				resultsSY.Z_min_net = Z_req;
				resultsSY.P = P_Coam;
			return true;
        }


        /// <summary>
        /// Type 1 branch. The horizontal weather load P_A is taken at x equal to XPositionInmm
        /// divided by 1000 (45000 gives 45.0) and at the stiffener's MinZ. P_A then drives both the
        /// net section modulus and the shear area requirement.
        /// </summary>
        public static bool Hatch_coaming_rule__Type_1_ship_eb97b027_2149_4390_9d38_b86fb88824ce(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double A_shr, ref double Z_req, ref double f_bc, ref double l, ref double s, ref double R_eH, ref double zInm, ref double xInm, ref double P_A, ref double d_shr, ref double t_w_req, ref double t_w_min_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
            xInm =  XPositionInmm /1000.0;
            zInm =  prStiffener.MinZ;
            // These two fields go onto the HSRDesignLoads object that Init built, and they must be
            // set before GeneralHorizontalWeatherDesignLoad_OK receives it.
            HSRDesignLoads.IsProtectedFrontBulkhead = prStiffener.IsProtectedFrontBulkhead;
            HSRDesignLoads.b1 = prCrossSection.GetHatchCoamingBreadthAt(zInm);
            Rules.GeneralHorizontalWeatherDesignLoad_OK(theShip,HSRDesignLoads, HSRCommon, xInm, prStiffener.Level1Position, zInm, out P_A);
			f_bc = 12;
			s = prStiffener.Spacing;
			l = prStiffener.Span / 1000.0;
			R_eH = prStiffener.Yield;
			Rules.HatchCoamingStiffenerNetSecMod_Type1_OK(s,l,R_eH,P_A,f_bc,out Z_req);
			resultsSY.Z_min_net = Z_req;
			resultsSY.P = P_A;
			Rules.HatchCoamingShearArea_Type1_OK(s,l,R_eH,P_A,out A_shr);
			Rules.d_shr_OK(prStiffener.Height,prStiffener.AttacedPlating.NetThickness,prStiffener.AngleBetweenWebAndPlate,out d_shr);
			// The required net web thickness is the shear area over d_shr, times 100, so A_shr of
			// 12 and d_shr of 300 give 4.0. This is double division, so a zero d_shr yields
			// infinity instead of throwing.
			t_w_req =  A_shr / d_shr * 100.0;
			resultsSY.t_w_min_net = t_w_req;
			// The gross requirement is derived from the net one using the web corrosion addition
			// together with its override flag.
			Rules.GetGrossRequiredThickness(resultsSY.t_w_min_net,prStiffener.CorrosionAdditionWeb ,prStiffener.IsCorrosionAdditionWebOverridden,out t_w_min_gr);
			resultsSY.t_w_min_gross = t_w_min_gr;
			return true;
        }


        /// <summary>
        /// Hands the finished record to the stiffener. It runs last, so the branch's requirement
        /// values are already in place.
        /// </summary>
        public static bool Add__to_yielding_results6aa6b63d_4162_4967_8fd0_3e51f75eafe5(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {			
			prStiffener.AddYieldingResult(resultsSY);
			return true;
        }


        /// <summary>
        /// Falls back to GlobalService when no service is given. Init runs before any gate, so the
        /// B1 warning can be raised even when no check follows.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (Service == null)
           {
            Service = GlobalService;
           }
    
        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;        
            
        RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;        
            
        double y_dc = 0.0;        
            
        double z_dc = 0.0;        
            
        string warningString = "";        
            
        Allegro.TaskExecution.RuleErrorList theErrorList = null;        
            
        CCalneFen_HatchCoamingPrStiffener.Init_HSRDesignLoads793fc80b_4d00_42ec_ae8f_1f4813e62866(ref theShip,ref prStiffener,ref prCrossSection,ref HSRDesignLoads,ref y_dc,ref z_dc,ref warningString,ref theErrorList,Service);
        
        if(theShip.ApplicableRules.RuleEdition  >= 202007)
        {		  
        // && binds tighter than ||, so this reads FORE or (ESP vessel and CARGO). Every fore
        // stiffener is checked, a cargo stiffener only on an ESP vessel, and any other location
        // gets no record.
        if(prStiffener.Level1Position == MEnumLevel1.E_FORE || theShip.ApplicableRules.IsESPVessel && prStiffener.Level1Position == MEnumLevel1.E_CARGO)
{
        
        RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
            
        double l_shr = 0.0;
        
        CCalneFen_HatchCoamingPrStiffener.Initialize_Results_Object74d387db_1361_4c31_ad1e_3e640dbfc55a(ref theShip,ref prStiffener,ref XPositionInmm,ref resultsSY,ref l_shr,Service);
        // ESP vessels take the ESP rule in either admitted location, so a non-ESP vessel reaches
        // Type 1 only for fore stiffeners.
        if(theShip.ApplicableRules.IsESPVessel)
{

             // These locals only receive the rule step's outputs, and they are not read after the
             // call.
             bool isNo1ForwardTransverseHatchCoaming = false;
            
             bool isForcastleFitted = false;
            
             double P_Coam = 0.0;
            
             double R_eH = 0.0;
            
             double Z_req = 0.0;
            
             double s = 0.0;
            
             double l = 0.0;
            
             double f_bc = 0.0;
            
             double c_p = 0.0;
            
        CCalneFen_HatchCoamingPrStiffener.Hatch_coaming_rule(ref prStiffener,ref resultsSY,ref isNo1ForwardTransverseHatchCoaming,ref isForcastleFitted,ref P_Coam,ref R_eH,ref Z_req,ref s,ref l,ref f_bc,ref c_p,Service);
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
            
        CCalneFen_HatchCoamingPrStiffener.Hatch_coaming_rule__Type_1_ship_eb97b027_2149_4390_9d38_b86fb88824ce(ref theShip,ref prStiffener,ref XPositionInmm,ref HSRCommon,ref prCrossSection,ref HSRDesignLoads,ref resultsSY,ref A_shr,ref Z_req,ref f_bc,ref l,ref s,ref R_eH,ref zInm,ref xInm,ref P_A,ref d_shr,ref t_w_req,ref t_w_min_gr,Service);
}
        // Runs after whichever branch was taken, so the stored record carries that branch's
        // Z_min_net and P.
        CCalneFen_HatchCoamingPrStiffener.Add__to_yielding_results6aa6b63d_4162_4967_8fd0_3e51f75eafe5(ref prStiffener,ref resultsSY,Service);
}
}//ruleEdition
// Always true, whether or not a record was added.
return true;

        
        }
    }
    
}
