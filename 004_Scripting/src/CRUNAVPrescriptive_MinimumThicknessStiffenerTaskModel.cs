/*
 * Builds a minimum thickness result for one stiffener at a given longitudinal position and
 * attaches it to the stiffener. RunLinkCompiled first resets the working values, then creates and
 * fills the result with identity, position, profile and actual thicknesses, then writes one
 * rule-derived minimum into both the web and flange fields. These steps must run in that order
 * because the rule step writes into the object created by the fill step.
 */
namespace Scripting
{
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.RU_NAV;
    using GALDALOR.ShipRules.Common;

    public class CRUNAVPrescriptive_MinimumThicknessStiffenerTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// All rule calls go through the shared AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Clears the working values so that resultsSM is null until the fill step creates it.
        /// </summary>
        public static bool Variablesc77e8b9a_683e_4565_ad46_eab95801fa9f(ref StiffenerMinThicknessResults resultsSM
            ,ref double tmin,ref int xNumErr
            , IRuleService Service = null)
        {
            resultsSM = null;
            tmin = 0;
            xNumErr = 0;
            return true;
        }

        /// <summary>
        /// Creates the result object and copies in the stiffener's name, script id, load point Y
        /// and Z, profile data, corrosion additions and actual web and flange thicknesses. L1 and
        /// L2 are both zero here, so the result reports zero for each.
        /// </summary>
        public static bool Init_Results_object(ref Ship Ship,ref PrStiffener prStiffener,ref double XPositionInmm,ref StiffenerMinThicknessResults resultsSM
            ,ref double L,ref double L1,ref double L2
            , IRuleService Service = null)
        {
            L = Ship.MainDimensions.L;
            L1 = 0;
            L2 = 0;
            resultsSM = new StiffenerMinThicknessResults();
            resultsSM.StiffenerScriptID = ((MPilotObject)prStiffener.Stiffener).ScriptId;
            resultsSM.Name = ((MPilotObject)prStiffener.Stiffener).Name;
            resultsSM.XPos = XPositionInmm;
            resultsSM.YPos = ((PrLocalScantling)prStiffener).LCP.Position.Y;
            resultsSM.ZPos = ((PrLocalScantling)prStiffener).LCP.Position.Z;
            resultsSM.profileType = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
            resultsSM.Dimension = ((PrGeneralStiffener)prStiffener).DimensionsString;
            // Records the name of the EnumStiffenerCategory member whose value is 1 (by standard
            // enum formatting, "1" itself if no member has that value).
            resultsSM.stiffCategory = ((EnumStiffenerCategory)1).ToString();
            resultsSM.L1 = L1;
            resultsSM.L2 = L2;
            resultsSM.ForemostHold = 0;
            resultsSM.tc_w = ((PrGeneralStiffener)prStiffener).CorrosionAdditionWeb;
            resultsSM.tc_f = ((PrGeneralStiffener)prStiffener).CorrosionAdditionFlange;
            resultsSM.t_act_w = ((PrGeneralStiffener)prStiffener).WebThickness;
            resultsSM.t_act_f = ((PrGeneralStiffener)prStiffener).FlangeThickness;
            resultsSM.t_pl_min = 0;
            resultsSM.t_pl_act = 0;
            resultsSM.t_min_w = 0;
            resultsSM.t_min_f = 0;
            resultsSM.t_max_w = 0;
            resultsSM.SingleSideBulkWeb = 0;
            resultsSM.WaterTightBoundary = ("No");
            return true;
        }

        /// <summary>
        /// Requires resultsSM to be non-null, so it must follow the fill step.
        /// </summary>
        public static bool timn(ref PrCrossSection prCrossSection,ref StiffenerMinThicknessResults resultsSM
            ,ref double tmin,ref int xNumErr
            , IRuleService Service = null)
        {
            // A single rule value serves as the minimum for both web and flange. Problems are
            // reported into the cross-section's Messages collection.
            Rules.MELVENIX_RUNAV_Pt3_Ch6_Sec4_2_tmin(0,out tmin,out xNumErr,prCrossSection.Messages);
            resultsSM.t_min_w = tmin;
            resultsSM.t_min_f = tmin;
            return true;
        }

        /// <summary>
        /// Attaches the result last, after the minimum thicknesses have been written.
        /// </summary>
        public static bool Add_Results_Object2c9d96f2_242c_436d_b3e3_57a713cbc0f9(ref PrStiffener prStiffener,ref StiffenerMinThicknessResults resultsSM
            , IRuleService Service = null)
        {
            prStiffener.AddMinThicknessResult(resultsSM);
            return true;
        }

        /// <summary>
        /// Entry point; falls back to the base's GlobalService when none is passed and forwards it
        /// to each step.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship,ref PrStiffener prStiffener,ref double XPositionInmm,ref PrCrossSection prCrossSection
            , IRuleService Service = null)
        {
            Service = Service ?? GlobalService;
            StiffenerMinThicknessResults resultsSM = null;
            double tmin = 0;
            int xNumErr = 0;
            double L = 0;
            double L1 = 0;
            double L2 = 0;
            Variablesc77e8b9a_683e_4565_ad46_eab95801fa9f(ref resultsSM,ref tmin,ref xNumErr
            , Service);
            Init_Results_object(ref Ship,ref prStiffener,ref XPositionInmm,ref resultsSM,ref L,ref L1,ref L2
            , Service);
            timn(ref prCrossSection,ref resultsSM,ref tmin,ref xNumErr
            , Service);
            Add_Results_Object2c9d96f2_242c_436d_b3e3_57a713cbc0f9(ref prStiffener,ref resultsSM
            , Service);
            return true;
        }
    }
}
