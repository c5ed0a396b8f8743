/*
 * Runs the bow-impact strength check for one hull stiffener and records the results on that
 * stiffener. RunLinkCompiled is the entry point. It handles side, bottom, sheer strake or bilge
 * stiffeners that border an external compartment. For those it calls the step methods in a fixed
 * order and passes all working state between them through ref locals. The steps build a
 * BowImpactStiffeners record and a StiffenerYieldingResults record, derive the impact pressure,
 * pick the bending moment factor m, and then compute the allowable stress, the required section
 * modulus and, for aluminium, the required shear area through the shared Rules instance. Both
 * records are then attached to the stiffener, and a StiffenerSeaImpactResult summary is added to
 * its results container.
 */
namespace Scripting
{
    using System.Resources;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.MessageHandler;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Common;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Brix.Units;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Tasks;

    using RuleInterfaces.HSLC;

    /// <summary>
    /// Each public static method is one step of the bow-impact check; the steps share no fields and
    /// exchange every value through ref parameters supplied by RunLinkCompiled.
    /// </summary>
    public class CHSLCPrescriptive_BowAndForebodySideImpactStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
    
		/// <summary>
		/// Every rule call in the steps goes through this property, which hands back the single
		/// AllRuleBases.Instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Creates a new bow-impact record, which replaces whatever bowImpactRes referred to. It
        /// also derives the metre X position that Calculate_pressure later passes to the pressure
        /// rule. It must run first, because the pressure input step writes angles and extent into
        /// the object created here.
        /// </summary>
        public static bool Initialize_bow_impact_object51b1afef_823b_4fad_a97f_9985b0c8ac1e(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref double XPositionInm, ref RuleInterfaces.HSLC.BowImpactStiffeners bowImpactRes, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
    			// Divides the millimetre value by 1000, so an XPositionInmm of 45000 gives an
    			// XPositionInm of 45.
    			XPositionInm= XPositionInmm/1000;
    
                bowImpactRes= new RuleInterfaces.HSLC.BowImpactStiffeners();
                bowImpactRes.Panel=prStiffener.Stiffener.Panel.Name; 
                bowImpactRes.Stiffener=prStiffener.Stiffener.Name; 
                bowImpactRes.Zpos=prStiffener.Stiffener.Position.Z;    
                // Ship length, draught and speed are copied from the hull model, so the record
                // carries the ship data it was computed with.
                bowImpactRes.L=shipHM.MainDimensions.L;     
                bowImpactRes.T=shipHM.MainDimensions.T; 
                bowImpactRes.V=shipHM.GeneralShipData.V; 
                bowImpactRes.XPos=XPositionInmm;
            return true; 	
    
        }
        
        /// <summary>
        /// Creates a new yielding-results record and fills it with identity, position and section
        /// data. It also stores the bending span, shear span and actual section modulus and area
        /// exactly as the caller passed them. The pressure and modulus steps later read
        /// resultsSY.s, resultsSY.P and resultsSY.l_bdg from this object, so it must exist before
        /// they run.
        /// </summary>
        public static bool Initialize_Result_Object39f39eb4_25b6_4210_a42a_7583aa8c99f5(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref double l_bdg, ref double l_shr, ref double Z_act, ref double A_act, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref bool Longitudinal, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{  
                resultsSY=new RuleInterfaces.HSLC.StiffenerYieldingResults();
                resultsSY.StiffenerScriptID=prStiffener.Stiffener.ScriptId;
                resultsSY.Name=prStiffener.Stiffener.Name;
                resultsSY.profileType=prStiffener.ProfileTypeName;
                resultsSY.Dimension=prStiffener.DimensionsString;
                // The category is always External_Plating here, because RunLinkCompiled only
                // reaches this step for stiffeners with an external compartment on one side.
                resultsSY.stiffCategory=RuleInterfaces.HSLC.EnumStiffenerCategory.External_Plating.ToString();
                resultsSY.XPos=XPositionInmm;
                resultsSY.YPos=prStiffener.Stiffener.Position.Y;
                resultsSY.ZPos=prStiffener.Stiffener.Position.Z;
                resultsSY.Draught=shipHM.MainDimensions.T;
                // Spacing is stored here and then read back as resultsSY.s by the pressure,
                // section-modulus and shear-area rule calls.
                resultsSY.s=prStiffener.Spacing;
                // The load scenario is fixed to the high-speed scenario, and the next lines fix
                // the design load set to "Bow Impact" and the load type to "Impact" for every
                // record this class produces.
                resultsSY.loadScenario=GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.HighSpeedLoadScenario.ToString();
                resultsSY.loadingCondition=loadingCondition.Name;
                resultsSY.loadCase=loadCase.ToString();
                // This load set gets a literal dash in the sag/hog field, not a sag/hog value.
                resultsSY.SagHogCreHol="-";
                resultsSY.DesignLoadSet ="Bow Impact";
                resultsSY.LoadType ="Impact";
                resultsSY.l_shr = l_shr;
                resultsSY.l_bdg = l_bdg;
                resultsSY.Z_act = Z_act;
                resultsSY.A_act = A_act;
            return true; 	
    
        }
        
        /// <summary>
        /// Gathers the geometric inputs of the bow-impact pressure: the vertical extent e and the
        /// two load-point angles. It writes them both to the ref locals and to the bow-impact
        /// record. It reads resultsSY.ZPos and resultsSY.s, so Initialize_Result_Object must have
        /// run first.
        /// </summary>
        public static bool Initialize_pressure_input_datac86bc33e_5782_4aae_b077_e39dbed6e3a7(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.HSLC.BowImpactStiffeners bowImpactRes, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref double alpha_bi, ref double e, ref double beta_bi, ref double ZPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
                // When the check runs from the rule calculator, the extent stored on the load
                // calculation point is used as given; otherwise it is measured on the cross
                // section.
                if (prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
                {
                    e = prStiffener.LCP.E_extent;
                }
                else
                {
                    // The extent is measured on the panel segment that holds the stiffener's
                    // position, at the stiffener's Z, using its spacing.
                    e = prCrossSection.GetVerticalExtente(prStiffener.prPanel.GetSegment(prStiffener.Position), resultsSY.ZPos,resultsSY.s);
                }
                beta_bi = prStiffener.LCP.AngleHorizontalPlane;
                alpha_bi = prStiffener.LCP.AngleBowImpact;
                        
                bowImpactRes.alpha=alpha_bi;
                bowImpactRes.beta=beta_bi;
                bowImpactRes.e_extent=e;
                // Calculate_pressure replaces this value with the stiffener's reference point Z
                // before the pressure rule reads it.
                ZPositionInmm=prStiffener.LCP.Position.Z;
                
                        
            return true; 	
    
        }
        
        /// <summary>
        /// Computes the bow-impact pressure Pbow and the height h0 through the rule call. It passes
        /// X in metres, Z in millimetres, the two angles, spacing, bending span and extent. Both
        /// results are stored in the bow-impact record, and Pbow also becomes resultsSY.P, which
        /// the section-modulus and shear-area steps read afterwards.
        /// </summary>
        public static bool Calculate_pressurec271e2e8_df11_4a31_ad0d_852a5506a491(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref double XPositionInm, ref RuleInterfaces.HSLC.BowImpactStiffeners bowImpactRes, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref double alpha_bi, ref double e, ref double beta_bi, ref double ZPositionInmm, ref double Pbow, ref double h0, ref bool isPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
                ZPositionInmm=prStiffener.ReferencePointZ;        
                // The flag is false because the pressure is computed for a stiffener rather than
                // for plating; the same flag later feeds the allowable-stress rules.
                isPlate=false;
                  
                Rules.Pbow_Pt3_Ch1_Sc3_331_OK(shipHM, isPlate, XPositionInm, ZPositionInmm, alpha_bi, beta_bi, resultsSY.s, l_bdg, e, out h0, out Pbow);
                resultsSY.P=Pbow;
                bowImpactRes.P=Pbow;
                bowImpactRes.h_0=h0;
            return true; 	
    
        }
        
        /// <summary>
        /// Sets the end condition to a longitudinal member fixed at both ends, neither vertical nor
        /// fixed at one end only. It then resolves the bending moment factor m, which is stored in
        /// resultsSY.m. The Longitudinal flag set here is the one the steel allowable-stress rule
        /// receives later.
        /// </summary>
        public static bool Calculate_bending_moment_m_factor2c9afeae_8f68_46e1_a306_d95272b0d476(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref bool Vertical, ref bool Longitudinal, ref bool Fixed, ref bool FixedOneEndUpper, ref bool FixedOneEndLower, ref bool IsWatertight, ref double m, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
    
                Vertical=false; 
                Longitudinal=true;
                FixedOneEndUpper=false;
                FixedOneEndLower=false;
                Fixed = true;

                IsWatertight=prStiffener.IsWatertight;
                // An overridden factor is honoured only when both conditions hold: the override
                // flag is set and the run comes from the rule calculator. In every other case m
                // comes from the rule.
                if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
                {
                    m=prStiffener.FbdgOverridden;
                }
                else
                {            
                Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, false, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);
                }
                resultsSY.m=m;
            return true; 	
    
        }
        
        /// <summary>
        /// Sets the load flags for a slamming-type load rather than sea pressure and takes f1 from
        /// the welded material factor. It zeroes the outputs, so any value not written by a later
        /// step stays 0.
        /// </summary>
        public static bool Variables1e1b66aa_5948_413a_a10c_31dc6f66a092(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double ZPositionInmm, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double @yield, ref double Z_min, ref double A_shear, ref double ZAct, ref double ZReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
    
                SeaPressure=false; 
                Slamming=true;
                f1=prStiffener.MaterialLib.Factor_f1_welded; 
                // Scales the base yield stress by the material factor: f1 = 1.0 gives 235 and f1 =
                // 1.28 gives 300.8.
                @yield=235*f1; 
                // The steel path never computes a shear area, so this zero is what the results
                // carry for steel stiffeners.
                A_shear=0; 
                Z_min=0;
                ZPositionInmm=prStiffener.ReferencePointZ;
                ZAct =0;
                ZReq=0;
            return true; 	
    
        }
        
        /// <summary>
        /// Aluminium path. The allowable stress comes from the aluminium rule, which takes f1 and
        /// whether the stiffener is welded. That stress, with m, span, spacing and pressure, gives
        /// the required section modulus Z_min. The required shear area for the slamming load is
        /// computed from the same spacing, span, pressure and f1.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus4be6d366_1dea_40d8_92af_345200b17e85(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref bool isWelded, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref bool isPlate, ref bool IsWatertight, ref double m, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
                Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prStiffener, f1, 
                IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
               Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg,  resultsSY.s, resultsSY.P, sigma, out Z_min);
                Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM, resultsSY.s, l_bdg, resultsSY.P, f1, isWelded, out A_shear);
            return true; 	
    
        }
        
        /// <summary>
        /// Steel path. It reads three cross-section heights: the lowest bottom height, the neutral
        /// axis height and the deck height at the centreline. These feed the steel allowable-stress
        /// rule together with yield, the load flags and the stiffener's X and Z position. The
        /// resulting sigma gives the required section modulus. ZAct and ZReq arrive as the zeros
        /// set in the Variables step.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulusdbcbfd79_dacf_466e_a64f_1285e9a853c5(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double XPositionInm, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref double ZPositionInmm, ref bool isPlate, ref bool Longitudinal, ref bool IsWatertight, ref double m, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double @yield, ref double Z_min, ref double ZAct, ref double ZReq, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
               bottomHeight = prCrossSection.GetMinBottomHeight();
                neutralaxisHeight = prCrossSection.Zn;
                maindeckHeight = prCrossSection.GetDeckHeightAtCL();

                 
                Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield,
                IsWatertight,  
                isPlate, SeaPressure, Slamming, Longitudinal
                , bottomHeight,neutralaxisHeight,maindeckHeight, 
                                 ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma);
                // Reads the span from resultsSY.l_bdg, which holds the same l_bdg value stored by
                // Initialize_Result_Object.
                Rules.Z_Pt3_Ch2_Sc5_311_OK(m, resultsSY.l_bdg,  resultsSY.s, resultsSY.P, sigma, out Z_min);
                
            return true; 	
    
        }
        
        /// <summary>
        /// Copies the required section modulus, the allowable stress and the required shear area
        /// into both records. f1 is copied only into the yielding record. Both records are then
        /// handed to the stiffener.
        /// </summary>
        public static bool Add_result_object176e1311_9f38_4247_b7b1_5d14614caea4(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.HSLC.BowImpactStiffeners bowImpactRes, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
                bowImpactRes.Z_req=Z_min;
                bowImpactRes.sigma_all=sigma;
                bowImpactRes.A_req=A_shear;
                resultsSY.Z_min=Z_min; 
                resultsSY.sigma_all=sigma; 
                resultsSY.A_req=A_shear; 
                resultsSY.f1=f1;
                prStiffener.AddYieldingResult(resultsSY);
                prStiffener.AddBowImpactResult(bowImpactRes);
                
            return true; 	
    
        }
        
        /// <summary>
        /// Builds a separate sea-impact summary that names bow impact as the governing requirement.
        /// It combines the actual section modulus and area supplied by the caller with the required
        /// values and loads computed in the earlier steps, then adds the summary to the stiffener's
        /// results container.
        /// </summary>
        public static bool Add_sea_impact_result1274f15e_417b_4810_9911_834534d10263(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double Z_act, ref bool isAluminium, ref double A_act, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref double alpha_bi, ref double beta_bi, ref double h0, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, ref RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
    		{
    
                seaImpactResult=new RuleInterfaces.HSLC.StiffenerSeaImpactResult();
                seaImpactResult.PanelScriptID=prStiffener.prPanel.Panel.ScriptId;
                seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
                seaImpactResult.StiffenerScriptID=prStiffener.Stiffener.ScriptId;
                seaImpactResult.Name=prStiffener.Stiffener.Name;
                seaImpactResult.GoverningReq="Bow impact";
                seaImpactResult.XPos=XPositionInmm;
                seaImpactResult.YPos=prStiffener.Stiffener.Position.Y;
                seaImpactResult.ZPos=prStiffener.Stiffener.Position.Z;
                seaImpactResult.ProfileType=prStiffener.ProfileTypeName;
                seaImpactResult.Dimension=prStiffener.DimensionsString;
                // Gives actual over required section modulus as a percentage: Z_act 120 and Z_min
                // 100 give 120. Because these are doubles, a Z_min of 0 yields infinity, or NaN
                // when Z_act is also 0, and no exception.
                seaImpactResult.RelZ= Z_act/Z_min*100;
                seaImpactResult.Z_act=Z_act;
                seaImpactResult.Z_req=Z_min;
                // Shear areas are reported only for aluminium, which is the only path that
                // computes A_shear; steel stiffeners show 0 for both values.
                if (isAluminium)
                {
                    seaImpactResult.A_act=A_act;
                    seaImpactResult.A_req=A_shear;
                }
                else
                {
                    seaImpactResult.A_act=0;
                    seaImpactResult.A_req=0;
                }
                seaImpactResult.P=resultsSY.P;
                seaImpactResult.s=prStiffener.Spacing;
                seaImpactResult.f1=f1; 
                seaImpactResult.sigma_all=sigma; 
                seaImpactResult.l_bdg=l_bdg;        
                // The shear span is scaled by 1000, so 1.2 is stored as 1200, while the bending
                // span on the line above is stored unscaled.
                seaImpactResult.l_shr=l_shr*1000;   
                seaImpactResult.h_0 =h0;
                seaImpactResult.alpha =alpha_bi; 
                seaImpactResult.beta =beta_bi;
                 
                prStiffener.ResultsContainer.AddResult(seaImpactResult);
    
            return true; 	
    
        }
    
        /// <summary>
        /// Entry point of the check. It filters by stiffener location and by the adjacent
        /// compartments. It then declares the shared working locals and runs the steps in order:
        /// record set-up, pressure input, pressure, m factor, variables, then the aluminium or
        /// steel modulus step, and finally the two result steps. The order matters, because later
        /// steps read fields of resultsSY and bowImpactRes that earlier steps wrote.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double l_bdg, ref double l_shr, ref double Z_act, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isAluminium, ref bool isWelded, ref double A_act, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {   
    		// A null Service argument falls back to the global service on TaskDiagramBase, so the
    		// steps always receive a service reference.
    		Service= (GALDALOR.ShipRules.Common.IRuleService)(Service??(GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService));
            // Only side, bottom, sheer strake or bilge stiffeners go on; any other location skips
            // the check and still returns true.
            if(prStiffener.IsSide||prStiffener.IsBottom||prStiffener.IsSheerStrake|| prStiffener.IsBilge)
            { 
                // The check applies when either the current or the adjacent compartment is
                // external.
                if (curCompData.IsExternal||adjCompData.IsExternal)
                { 
                     
                    // These locals carry state between the steps; each step overwrites the ones it
                    // is responsible for before a later step reads them.
                    double XPositionInm= 0; 
                    RuleInterfaces.HSLC.BowImpactStiffeners bowImpactRes= null; 
                     
                    RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY= null; 
                     
                    
                    double e= 0; 
                    double alpha_bi= 0; 
                    double beta_bi= 0; 
                    double ZPositionInmm= 0; 
                    double Pbow= 0; 
                    double h0= 0; 
                    bool isPlate= false; 
                     
                    double m= 0; 
                    bool Vertical= false; 
                    bool Longitudinal= false; 
                    bool Fixed= false; 
                    bool FixedOneEndUpper= false; 
                    bool FixedOneEndLower= false; 
                    bool SeaPressure= false; 
                    double f1= 0; 
                    double yield= 0; 
                    double sigma= 0; 
                    double bottomHeight= 0; 
                    double neutralaxisHeight= 0; 
                    double maindeckHeight= 0; 
                    double Z_min= 0; 
                    double ZAct= 0; 
                    double ZReq= 0; 
                     
                    bool IsWatertight= false; 
                    bool Slamming= false; 
                    
                    double A_shear= 0; 
                     
                    
                    RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult= null; 
    
                    Initialize_bow_impact_object51b1afef_823b_4fad_a97f_9985b0c8ac1e(ref shipHM, ref prStiffener,   ref XPositionInmm , ref XPositionInm , ref bowImpactRes , Service);
    
                    
                    Initialize_Result_Object39f39eb4_25b6_4210_a42a_7583aa8c99f5(ref shipHM, ref prStiffener,  ref loadingCondition , ref XPositionInmm , ref loadCase , ref l_bdg , ref l_shr , ref Z_act , ref A_act , ref resultsSY , ref Longitudinal , Service);
    
                    
                    // Needs the resultsSY object created on the line above, because it reads ZPos
                    // and spacing from it.
                    Initialize_pressure_input_datac86bc33e_5782_4aae_b077_e39dbed6e3a7(ref prStiffener, ref prCrossSection,  ref bowImpactRes,  ref resultsSY,  ref alpha_bi , ref e , ref beta_bi , ref ZPositionInmm , Service);
    
                    Calculate_pressurec271e2e8_df11_4a31_ad0d_852a5506a491(ref shipHM, ref prStiffener, ref l_bdg , ref XPositionInm , ref bowImpactRes,  ref resultsSY,  ref alpha_bi , ref e , ref beta_bi , ref ZPositionInmm , ref Pbow , ref h0 , ref isPlate , Service);
    
                    
                    Calculate_bending_moment_m_factor2c9afeae_8f68_46e1_a306_d95272b0d476(ref shipHM, ref prStiffener, ref prCrossSection, ref prLocalScantling,  ref resultsSY,  ref Vertical,  ref Longitudinal,  ref Fixed,  ref FixedOneEndUpper,  ref FixedOneEndLower,  ref IsWatertight,  ref m , Service);
    
                    
                    // Must come after the m-factor step and before the modulus step, because it
                    // supplies f1, yield and the load flags that the modulus step reads.
                    Variables1e1b66aa_5948_413a_a10c_31dc6f66a092(ref prStiffener,   ref ZPositionInmm , ref SeaPressure , ref Slamming , ref f1 , ref yield , ref Z_min , ref A_shear , ref ZAct , ref ZReq , Service);
    
                    // The material decides which rule set gives the allowable stress. The
                    // aluminium branch alone also computes the required shear area.
                    if(isAluminium)
                    { 
                         
                        Calculate_Minimum_Section_Modulus4be6d366_1dea_40d8_92af_345200b17e85(ref shipHM, ref prStiffener, ref l_bdg , ref isWelded,  ref resultsSY, ref isPlate,  ref IsWatertight,  ref m,  ref SeaPressure,  ref Slamming,  ref sigma,  ref f1,  ref Z_min,  ref A_shear , Service);
                    }
                    else
                    { 
                         
                        Calculate_Minimum_Section_Modulusdbcbfd79_dacf_466e_a64f_1285e9a853c5(ref shipHM, ref l_bdg , ref prCrossSection, ref prLocalScantling,  ref XPositionInm ,  ref resultsSY,  ref ZPositionInmm,  ref isPlate,  ref Longitudinal,  ref IsWatertight,  ref m,  ref SeaPressure,  ref Slamming,  ref sigma,  ref yield,  ref Z_min,  ref ZAct,  ref ZReq,  ref bottomHeight,  ref neutralaxisHeight,  ref maindeckHeight , Service);
                    }
                    // Runs after the modulus branch so the records receive the final Z_min, sigma
                    // and A_shear.
                    Add_result_object176e1311_9f38_4247_b7b1_5d14614caea4(ref prStiffener, ref bowImpactRes,  ref resultsSY,  ref sigma,  ref f1,  ref Z_min,  ref A_shear , Service);
                    Add_sea_impact_result1274f15e_417b_4810_9911_834534d10263(ref prStiffener, ref XPositionInmm,  ref l_bdg,  ref l_shr,  ref Z_act,  ref isAluminium , ref A_act,  ref resultsSY,  ref alpha_bi ,  ref beta_bi ,  ref h0,  ref sigma,  ref f1,  ref Z_min,  ref A_shear , ref seaImpactResult, Service);
                } 
                  
            } 
          	// Returns true whether or not the stiffener passed the location and compartment
          	// filters, so the return value does not show whether results were added.
          	return true;	
        }   

    }

}
