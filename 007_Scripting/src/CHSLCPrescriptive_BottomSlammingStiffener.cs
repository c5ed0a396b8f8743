/*
 * Runs a bottom-slamming strength check on one stiffener and records the results on that
 * stiffener. RunLinkCompiled first checks that the stiffener is on a bottom or bilge panel and
 * that its own or adjacent compartment is external. If so, it runs the static blocks in a fixed
 * order: build the slamming and yielding result objects, find the slamming pressure from the
 * deadrise angle, find the bending factor m, set material values and flags, then compute the
 * allowable stress and minimum section modulus on an aluminium or a non-aluminium branch. It then
 * attaches the results. The blocks share state only through ref locals and through fields of
 * resultsSY written by earlier blocks, so their order matters.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.HSLC;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    /// <summary>
    /// Holds no instance state; every block is static and works only on the ref arguments
    /// RunLinkCompiled passes in, each returning true.
    /// </summary>
    public class CHSLCPrescriptive_BottomSlammingStiffener : TaskDiagramBase
    {
        /// <summary>
        /// Every call returns AllRuleBases.Instance, so all rule formulas used below come from that
        /// one shared object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        } // static Rules Property


        // block Initialize bottom slamming object
        public static bool Initialize_bottom_slamming_object58d2ad00_e19d_4541_8bcc_9d8d57522ea8(ref Ship shipHM,ref PrStiffener prStiffener,ref double XPositionInmm,ref double XPositionInm,ref BottomSlammingStiffeners bottomSlammingRes, IRuleService Service = null) 
        {
            // defs
            XPositionInm = XPositionInmm / 1000;

            // Initialize BottomSlammingRes object
            bottomSlammingRes = new BottomSlammingStiffeners();

            // The stiffener is cast to MPanelObject and MPilotObject here; a stiffener of another
            // type would throw InvalidCastException before any result exists.
            bottomSlammingRes.Panel = ((MPanelObject)prStiffener.Stiffener).Panel.Name;
            bottomSlammingRes.Stiffener = ((MPilotObject)prStiffener.Stiffener).Name;
            bottomSlammingRes.ZPos = ((MPanelObject)prStiffener.Stiffener).Position.Z;
            // Ship length, draught and speed are copied unchanged so the slamming row carries the
            // inputs its pressure was based on.
            bottomSlammingRes.L = shipHM.MainDimensions.L;
            bottomSlammingRes.T = shipHM.MainDimensions.T;
            bottomSlammingRes.V = shipHM.GeneralShipData.V;
            // XPos keeps the millimetre value, while XPositionInm, set above, is what the pressure
            // formula receives; for example, 45000 mm becomes 45 m.
            bottomSlammingRes.XPos = XPositionInmm;

            return true;
        } // block Initialize bottom slamming object

        // block Initialize ResultObject
        public static bool Initialize_Result_Object3198d3e0_f961_4336_8c00_fb4028404de3(ref Ship shipHM,ref PrStiffener prStiffener,ref HSLCLoadingCondition loadingCondition,ref double XPositionInmm,ref HSLCLoadCaseEnum loadCase,ref double l_bdg,ref double l_shr,ref double Z_act,ref double A_act,ref StiffenerYieldingResults resultsSY,ref bool Longitudinal,ref bool Slamming, IRuleService Service = null) 
        {
            // defs
            // Initialize object and assign values
            resultsSY = new StiffenerYieldingResults();

            resultsSY.StiffenerScriptID =  ((MPilotObject)prStiffener.Stiffener).ScriptId;
            resultsSY.Name = ((MPilotObject)prStiffener.Stiffener).Name;
            resultsSY.profileType = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
            resultsSY.Dimension = ((PrGeneralStiffener)prStiffener).DimensionsString;
            // The category is a fixed text label and does not depend on whether the stiffener sits
            // on a bottom or a bilge panel.
            resultsSY.stiffCategory = EnumStiffenerCategory.Bottom.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = ((MPanelObject)prStiffener.Stiffener).Position.Y;
            resultsSY.ZPos = ((MPanelObject)prStiffener.Stiffener).Position.Z;
            // The pressure block later reads Draught and ZPos from this object to find the
            // deadrise angle, so this block must run before it.
            resultsSY.Draught = shipHM.MainDimensions.T;
            // Spacing s stored here is read by the pressure block and by both section modulus
            // blocks.
            resultsSY.s = ((PrGeneralStiffener)prStiffener).Spacing;
            resultsSY.loadScenario = HSLCLoadScenarioEnum.AllLoadScenarios.ToString();
            resultsSY.loadingCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            // Fixed labels mark this row as the impact case of the bottom-slamming load set; '-'
            // is written where no sag, hog, crest or hollow variant applies.
            resultsSY.SagHogCreHol = "-";
            resultsSY.DesignLoadSet = "Bottom Slamming";
            resultsSY.LoadType = "Impact";
            // Span lengths and actual section properties come from the caller and are only copied;
            // this block checks none of them.
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.Z_act = Z_act;
            resultsSY.A_act = A_act;

            return true;
        } // block Initialize ResultObject

        // block Calculate pressure
        public static bool Calculate_pressureb0960aa1_3f94_493a_a3bd_200da36a7238(ref Ship shipHM,ref PrStiffener prStiffener,ref double l_bdg,ref PrCrossSection prCrossSection,ref double XPositionInm,ref BottomSlammingStiffeners bottomSlammingRes,ref StiffenerYieldingResults resultsSY,ref double Psl,ref double x_Beta,ref bool isPlate, IRuleService Service = null) 
        {
            // defs

            isPlate = false;
            
            // Two sources for the deadrise angle: the stiffener's stored value when running from
            // the rule calculator, otherwise a value computed from the cross-section.
            if(((PrLocalScantling)prStiffener).prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                x_Beta = prStiffener.Deadrise; //this is needed as the Deadrise in x-section does not go through get function
            }
            else
            {
                // Finds the cross-section segment at the stiffener position and takes its deadrise
                // at the stored draught and stiffener height.
                x_Beta = prCrossSection.GetDeadriseAngleSeg(((PrLocalScantling)prStiffener).prPanel.GetSegment( ((PrGeneralStiffener)prStiffener).Position), resultsSY.Draught, resultsSY.ZPos);
            }   

            // isPlate was just set to false, so the stiffener form of the slamming pressure is
            // used, with spacing, bending span from resultsSY, x position in metres and the
            // deadrise angle.
            Rules.Psl_Pt3_Ch1_Sc3_321_OK(shipHM,isPlate,resultsSY.s,resultsSY.l_bdg,XPositionInm,x_Beta,out Psl);
            
            // The pressure is written to both result objects; resultsSY.P is the pressure input to
            // the minimum section modulus formula later.
            resultsSY.P = Psl;
            resultsSY.x_Beta = x_Beta;
            bottomSlammingRes.P = Psl;
            bottomSlammingRes.x_Beta = x_Beta;

            return true;
        } // block Calculate pressure

        // block Calculate bending moment m factor
        public static bool Calculate_bending_moment_m_factorc91c67f3_6d05_4c6a_b873_e1c3eda75a86(ref Ship shipHM,ref PrStiffener prStiffener,ref PrCrossSection prCrossSection,ref PrLocalScantling prLocalScantling,ref StiffenerYieldingResults resultsSY,ref bool Vertical,ref bool Longitudinal,ref bool Fixed,ref bool FixedOneEndUpper,ref bool FixedOneEndLower,ref bool IsWatertight,ref double m, IRuleService Service = null) 
        {
            // defs

            Vertical = false;
            // Fixed support assumptions for the m factor: a longitudinal, not vertical, member
            // fixed at both ends, with neither one-end case set.
            Longitudinal = true;
            FixedOneEndUpper = false;
            FixedOneEndLower = false;
            Fixed = true;
            IsWatertight = ((PrGeneralStiffener) prStiffener).IsWatertight;


            // The overridden m is used only when the stiffener has an override and the
            // cross-section is running from the rule calculator; otherwise the rule computes m.
            if(prStiffener.IsFbdgOverridden && ((PrLocalScantling)prStiffener).prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                m = prStiffener.FbdgOverridden;
            }
            else
            {
                Rules.mValueForStiffeners(shipHM,prLocalScantling,IsWatertight,false,Vertical,Longitudinal,Fixed,FixedOneEndUpper,FixedOneEndLower,out m);
            }

            // Stored m is passed on by RunLinkCompiled to whichever section modulus block runs.
            resultsSY.m = m;
            return true;
        } // block Calculate bending moment m factor

        // block Variables
        public static bool Variables02952254_1c30_489a_b8e0_87fe8c7055d2(ref PrStiffener prStiffener,ref bool SeaPressure,ref bool Slamming,ref double f1,ref double yield,ref double Z_min,ref double A_shear,ref double ZAct,ref double ZReq, IRuleService Service = null) 
        {
            // defs

            f1 = prStiffener.MaterialLib.Factor_f1_welded;
            // yield scales 235 by the welded f1 factor; for example, f1 = 1.2 gives 282.
            yield = 235 * prStiffener.MaterialLib.Factor_f1_welded;
            // Z_min and A_shear start at zero; the non-aluminium branch never writes A_shear, so 0
            // is what gets reported for it.
            A_shear = 0;
            Z_min = 0;
            // SeaPressure false and Slamming true make both allowable stress rules return the
            // slamming value rather than the sea pressure value.
            SeaPressure = false;    
            Slamming = true;
            // Zero ZAct and ZReq are passed as they are to the non-aluminium allowable stress
            // rule.
            ZAct = 0;
            ZReq = 0;
            return true;
        } // block Variables

        // block Calculate Minimum Section Modulus
        public static bool Calculate_Minimum_Section_Modulusec0eb038_509e_4712_a813_a7facf6ff428(ref Ship shipHM,ref PrStiffener prStiffener,ref double l_bdg,ref bool isWelded,ref StiffenerYieldingResults resultsSY,ref bool isPlate,ref bool IsWatertight,ref double m,ref bool SeaPressure,ref bool Slamming,ref double sigma,ref double f1,ref double Z_min,ref double A_shear, IRuleService Service = null) 
        {
            // defs

            // allowable stress
            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM,prStiffener,f1,IsWatertight,isWelded,isPlate,SeaPressure,Slamming,out sigma);

            // Minimum section modulus
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m,l_bdg,resultsSY.s,resultsSY.P,sigma,out Z_min);

            // minimum shear area - aluminium only
            Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM,resultsSY.s,l_bdg,resultsSY.P,f1,isWelded,out A_shear);

            return true;
        } // block Calculate Minimum Section Modulus

        // block Calculate Minimum Section Modulus
        public static bool Calculate_Minimum_Section_Modulus309bd3ae_8e10_4c63_a075_1190410d491e(ref Ship shipHM,ref double l_bdg,ref PrCrossSection prCrossSection,ref PrLocalScantling prLocalScantling,ref double XPositionInm,ref StiffenerYieldingResults resultsSY,ref bool isPlate,ref bool Longitudinal,ref bool IsWatertight,ref double m,ref bool SeaPressure,ref bool Slamming,ref double sigma,ref double yield,ref double Z_min,ref double ZAct,ref double ZReq,ref double bottomHeight,ref double neutralaxisHeight,ref double maindeckHeight, IRuleService Service = null) 
        {
            // defs

            // bottom height at  x-section
            bottomHeight = prCrossSection.GetMinBottomHeight();
            // The bottom, neutral axis and deck heights, together with the stiffener height and x
            // position, let the allowable stress rule place the stiffener vertically in the hull
            // girder.
            neutralaxisHeight = prCrossSection.Zn;
            // main deck height at x-section
            maindeckHeight = prCrossSection.GetDeckHeightAtCL();

            // allowable stress
            Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM,prLocalScantling,yield,IsWatertight,isPlate,SeaPressure,Slamming,Longitudinal,bottomHeight,neutralaxisHeight,maindeckHeight,
            ZAct,ZReq,XPositionInm,resultsSY.ZPos,out sigma );

            // Minimum section modulus
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m,l_bdg,resultsSY.s,resultsSY.P,sigma,out Z_min);

            return true;
        } // block Calculate Minimum Section Modulus

        // block Add result object
        public static bool Add_result_object94bbb61c_9e4a_4347_bc6f_49fc710090b0(ref PrStiffener prStiffener,ref BottomSlammingStiffeners bottomSlammingRes,ref StiffenerYieldingResults resultsSY,ref double sigma,ref double f1,ref double Z_min,ref double A_shear, IRuleService Service = null) 
        {
            // set yielding results obj
            resultsSY.Z_min = Z_min;
            // The same required modulus, stress and shear area go to both objects; the slamming
            // object names the modulus Z_req instead of Z_min.
            resultsSY.sigma_all = sigma;
            resultsSY.A_req = A_shear;
            resultsSY.f1 = f1;

            // set bottom slamming obj
            bottomSlammingRes.Z_req = Z_min;
            bottomSlammingRes.sigma_all = sigma;
            bottomSlammingRes.A_req = A_shear;

            // Both objects are attached to the stiffener only after every field is set, so this
            // block must follow the section modulus branch.
            prStiffener.AddYieldingResult((object)resultsSY);
            prStiffener.AddBottomSlammingResult((object)bottomSlammingRes);
            return true;
        } // block Add result object

        // block Add sea impact result
        public static bool Add_sea_impact_result08d78e21_7c05_4f6f_b067_a12de34c4b7b(ref PrStiffener prStiffener,ref double XPositionInmm,ref double l_bdg,ref double l_shr,ref double Z_act,ref bool isAluminium,ref double A_act,ref StiffenerYieldingResults resultsSY,ref double x_Beta,ref double sigma,ref double f1,ref double Z_min,ref double A_shear,ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null) 
        {
            // defs
            // Initialize StiffenerSeaImpact object and assign values

            seaImpactResult = new StiffenerSeaImpactResult();

            // Panel identity comes from the stiffener's parent panel. This row goes to the generic
            // results container below, separate from the two result lists filled by the previous
            // block.
            seaImpactResult.PanelScriptID = ((MPilotObject) ((PrLocalScantling) prStiffener).prPanel.Panel).ScriptId;
            seaImpactResult.Panel = ((MPilotObject) ((PrLocalScantling) prStiffener).prPanel.Panel).Name;
            seaImpactResult.StiffenerScriptID = ((MPilotObject)prStiffener.Stiffener).ScriptId;
            seaImpactResult.Name = ((MPilotObject)prStiffener.Stiffener).Name;
            seaImpactResult.GoverningReq = "Bottom slamming"; 
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos =  ((MPanelObject)prStiffener.Stiffener).Position.Y;
            seaImpactResult.ZPos =  ((MPanelObject)prStiffener.Stiffener).Position.Z;
            seaImpactResult.ProfileType = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
            seaImpactResult.Dimension = ((PrGeneralStiffener)prStiffener).DimensionsString;   
            // RelZ is the actual modulus as a percentage of the required one; for example, Z_act
            // 120 and Z_min 100 give 120. A Z_min of 0 gives infinity or NaN under double division
            // rather than an exception.
            seaImpactResult.RelZ =  Z_act/ Z_min*100;
            seaImpactResult.Z_act =  Z_act;
            seaImpactResult.Z_req = Z_min;
            // Shear area is reported only on the aluminium path, the only branch that computes
            // A_shear; otherwise both values are set to 0.
            if(isAluminium){
                seaImpactResult.A_act = A_act;
                seaImpactResult.A_req =  A_shear;
            }
            else{
                seaImpactResult.A_act =  0;
                seaImpactResult.A_req = 0; //not required
            }
            seaImpactResult.P =  resultsSY.P;
            seaImpactResult.s =  ((PrGeneralStiffener)prStiffener).Spacing;
            seaImpactResult.f1 =  f1;
            seaImpactResult.sigma_all =  sigma;
            seaImpactResult.l_bdg = l_bdg;
            // l_shr is multiplied by 1000 only in this row, so 0.8 becomes 800, while l_bdg and
            // resultsSY.l_shr keep the caller's value.
            seaImpactResult.l_shr =  l_shr*1000;
            seaImpactResult.x_Beta = x_Beta;

            // set to container
            ((PrLocalScantling)prStiffener).ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);
            return true;
        } // block Add sea impact result

        // link main
        public static bool RunLinkCompiled(ref Ship shipHM,ref PrStiffener prStiffener,ref HSLCLoadingCondition loadingCondition,ref double XPositionInmm,ref HSLCLoadCaseEnum loadCase,ref HSLCSagHogCreHolEnum sagHogCreHol,ref HSLCCompartmentData curCompData,ref HSLCCompartmentData adjCompData,ref double l_bdg,ref double l_shr,ref double Z_act,ref PrCrossSection prCrossSection,ref PrLocalScantling prLocalScantling,ref bool isAluminium,ref bool isWelded,ref double A_act, IRuleService Service = null) 
        {

            // Falls back to the shared global service when the caller passes none; the blocks
            // receive it but do not use it.
            Service = Service ?? TaskDiagramBase.GlobalService;

            // Only bottom or bilge stiffeners are checked; any other stiffener returns true with
            // no results added.
            if(((PrLocalScantling)prStiffener).IsBottom || ((PrLocalScantling)prStiffener).IsBilge){

                // Either the current or the adjacent compartment must be external; both are cast
                // to CompartmentData before the test.
                if(((CompartmentData) curCompData).IsExternal || ((CompartmentData) adjCompData).IsExternal){

            //defs
            double XPositionInm = default(double);
            // All working values start at their defaults and are filled in by the blocks through
            // ref; nothing is kept between calls.
            BottomSlammingStiffeners bottomSlammingRes = default(BottomSlammingStiffeners);
            StiffenerYieldingResults resultsSY = default(StiffenerYieldingResults);
            double Psl = default(double);
            double x_Beta = default(double);
            bool isPlate = default(bool);
            bool Vertical = default(bool);
            bool Longitudinal = default(bool);
            bool Fixed = default(bool);
            bool FixedOneEndUpper = default(bool);
            bool FixedOneEndLower = default(bool);
            bool IsWatertight = default(bool);
            double m = default(double);
            bool SeaPressure = default(bool);
            bool Slamming = default(bool);
            double f1 = default(double);
            double yield = default(double);
            double Z_min = default(double);
            double A_shear = default(double);
            double ZAct = default(double);
            double ZReq = default(double);
            double bottomHeight = default(double);
            double neutralaxisHeight = default(double);
            double maindeckHeight = default(double);
            double sigma = default(double);
            StiffenerSeaImpactResult seaImpactResult = default(StiffenerSeaImpactResult);




            // compute for the bottom Slamming object
            Initialize_bottom_slamming_object58d2ad00_e19d_4541_8bcc_9d8d57522ea8(ref shipHM,ref prStiffener,ref XPositionInmm,ref  XPositionInm,ref bottomSlammingRes, Service);
            // The result object must exist before the pressure block, which reads its spacing,
            // span, draught and height.
            Initialize_Result_Object3198d3e0_f961_4336_8c00_fb4028404de3(ref shipHM,ref prStiffener,ref loadingCondition,ref XPositionInmm,ref loadCase,ref l_bdg,ref l_shr,ref Z_act,ref A_act,ref resultsSY,ref Longitudinal,ref Slamming, Service);
            // The pressure block needs XPositionInm from the first block and fills resultsSY.P,
            // which the section modulus blocks read.
            Calculate_pressureb0960aa1_3f94_493a_a3bd_200da36a7238(ref shipHM,ref prStiffener,ref l_bdg,ref prCrossSection,ref XPositionInm,ref bottomSlammingRes,ref resultsSY,ref Psl,ref x_Beta,ref isPlate, Service);
            Calculate_bending_moment_m_factorc91c67f3_6d05_4c6a_b873_e1c3eda75a86(ref shipHM,ref prStiffener,ref prCrossSection,ref prLocalScantling,ref resultsSY,ref Vertical,ref Longitudinal,ref Fixed,ref FixedOneEndUpper,ref FixedOneEndLower,ref IsWatertight,ref m, Service);
            // Must run before the branch, because it sets f1, yield and the slamming flags and
            // zeroes Z_min and A_shear.
            Variables02952254_1c30_489a_b8e0_87fe8c7055d2(ref prStiffener,ref SeaPressure,ref Slamming,ref f1,ref yield,ref Z_min,ref A_shear,ref ZAct,ref ZReq, Service);
            // Aluminium stiffeners use the f1-based allowable stress with the welded flag and also
            // get a shear area. Others use yield and the cross-section heights, and A_shear stays
            // 0.
            if(isAluminium) 
            {
                Calculate_Minimum_Section_Modulusec0eb038_509e_4712_a813_a7facf6ff428(ref shipHM,ref prStiffener,ref l_bdg,ref isWelded,ref resultsSY,ref isPlate,ref IsWatertight,ref m,ref SeaPressure,ref Slamming,ref sigma,ref f1,ref Z_min,ref A_shear, Service);
            } // if(isAluminium)
            else 
            {
                Calculate_Minimum_Section_Modulus309bd3ae_8e10_4c63_a075_1190410d491e(ref shipHM,ref l_bdg,ref prCrossSection,ref prLocalScantling,ref XPositionInm,ref resultsSY,ref isPlate,ref Longitudinal,ref IsWatertight,ref m,ref SeaPressure,ref Slamming,ref sigma,ref yield,ref Z_min,ref ZAct,ref ZReq,ref bottomHeight,ref neutralaxisHeight,ref maindeckHeight, Service);
            } // else - if(isAluminium)
            // Results are written only after the branch has set sigma and Z_min.
            Add_result_object94bbb61c_9e4a_4347_bc6f_49fc710090b0(ref prStiffener,ref bottomSlammingRes,ref resultsSY,ref sigma,ref f1,ref Z_min,ref A_shear, Service);
            Add_sea_impact_result08d78e21_7c05_4f6f_b067_a12de34c4b7b(ref prStiffener,ref XPositionInmm,ref l_bdg,ref l_shr,ref Z_act,ref isAluminium,ref A_act,ref resultsSY,ref x_Beta,ref sigma,ref f1,ref Z_min,ref A_shear,ref seaImpactResult, Service);

                } // if(((CompartmentData) curCompData).IsExternal
            } // if(((PrLocalScantling)prStiffener).IsBottom || 

            // Returns true whether or not the check ran, so callers cannot tell from the return
            // value if results were added.
            return true;
        } // link main
    } // public class CHSLCPrescriptive_BottomSlammingStiffener

} // namespace Scripting
