/*
 * Works out a minimum required thickness for one hull plate at a given longitudinal position,
 * records it in a PlateMinThicknessResults object and attaches that object to the plate.
 * RunLinkCompiled drives the steps in a fixed order: it builds and seeds the result object, then
 * runs one of two rule calculations (an aluminium path or a path that classifies the plate by its
 * role), then merges that requirement into the result. Bilge and keel plates then have their gross
 * minimum raised to the gross thickness of a neighbouring bottom or side plate where that is
 * larger. All steps share state through ref locals owned by RunLinkCompiled, chiefly resultsPM.
 */
namespace Scripting
{
    using System.Linq;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.RU_NAV;
    using GALDALOR.ShipRules.Common;

    public class CRUNAVPrescriptive_MinimumThicknessPlateTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Every rule calculation below goes through this shared AllRuleBases instance, read afresh
        /// on each access.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Divides by 1000, so an input of 52500 gives 52.5; the Service argument is not used.
        /// </summary>
        public static bool Change_xPosInmm_from__mm__to__m_(ref double XPositionInmm,ref double XPositionInm
            , IRuleService Service = null)
        {
            XPositionInm = XPositionInmm / 1000;
            return true;
        }

        /// <summary>
        /// Must run before any step that writes to resultsPM, because it replaces whatever object
        /// the caller passed with a new one and copies in the plate's identity, end coordinates and
        /// actual gross thickness. Every calculated field starts at zero so the later step that
        /// merges results can compare against t_min_gr.
        /// </summary>
        public static bool Initialize_Results_object(ref PrPlate prPlate,ref double XPositionInmm,ref PlateMinThicknessResults resultsPM
            ,ref double sr,ref double k,ref double s
            , IRuleService Service = null)
        {
            resultsPM = new PlateMinThicknessResults();
            resultsPM.PlateScriptID = prPlate.ScriptId;
            resultsPM.Name = prPlate.Name;
            resultsPM.XPos = XPositionInmm;
            resultsPM.StartY = ((MPanelObject)prPlate.Plate).StartPoint.Y;
            resultsPM.StartZ = ((MPanelObject)prPlate.Plate).StartPoint.Z;
            resultsPM.EndY = ((MPanelObject)prPlate.Plate).EndPoint.Y;
            resultsPM.EndZ = ((MPanelObject)prPlate.Plate).EndPoint.Z;
            resultsPM.t_act_gr = prPlate.GrossThickness;
            resultsPM.t_min_gr = 0;
            resultsPM.t_min_net = 0;
            resultsPM.s = 0;
            resultsPM.sr = 0;
            resultsPM.t0 = 0;
            resultsPM.k = 0;
            // A single space marks "no requirement named yet"; the merging step checks for exactly
            // this string before giving its default label.
            resultsPM.Requirement = (" " );
            return true;
        }

        /// <summary>
        /// Loads material values and resets the working variables. Because sr, t_0 and k are zeroed
        /// here and only the aluminium rule writes them again, the steel path reports them as 0.
        /// </summary>
        public static bool Variables12cc680b_d4e4_4f3d_8086_f076b8f64219(ref PrPlate prPlate,ref PlateMinThicknessResults resultsPM,ref double f1
            ,ref double tensile,ref double t_min,ref double t_c,ref double sr,ref double t_0
            ,ref double k,ref double s
            , IRuleService Service = null)
        {
            f1 = prPlate.MaterialLib.Factor_f1_unwelded;
            tensile = prPlate.MaterialLib.TensileStrength;
            t_min = 0;
            t_c = 0;
            sr = 0;
            t_0 = 0;
            k = 0;
            // The spacing is stored in the result at once, so it is reported whichever calculation
            // path runs afterwards.
            s = prPlate.CalculateMaxSpacing();
            resultsPM.s = s;
            return true;
        }

        /// <summary>
        /// Aluminium path: the rule fills sr, t_0, k and t_min through its out parameters, and
        /// these reach the result only through the merging step. t_c is left at the zero set
        /// earlier.
        /// </summary>
        public static bool Calculate_Minimum_Thickness(ref Ship shipHM,ref PrPlate prPlate,ref double XPositionInmm,ref bool isWelded
            ,ref double z,ref double f1,ref double yield,ref double tensile,ref double t_min
            ,ref double sr,ref double t_0,ref double k,ref double s
            , IRuleService Service = null)
        {
            isWelded = false; 
            // Scales the fixed factor by f1, so an f1 of 1.0 gives a yield of 235 and an f1 of 0.9
            // gives 211.5.
            yield = 235 * f1;
            Rules.t_Pt3_Ch3_Sc5_211_OK(shipHM,prPlate,XPositionInmm,yield,tensile,z,s,out sr,out t_0,out k,out t_min);
            return true;
        }

        /// <summary>
        /// Non-aluminium path: picks an element type code from the plate's role, calls the minimum
        /// thickness rule with it and takes the corrosion addition from the plate. It also names
        /// the requirement, which means the merging step's default label never applies on this
        /// path.
        /// </summary>
        public static bool Calculate_Minimum_Thicknessdae31b1b_cfbc_4fd1_8488_d5862f1b1f11(ref Ship shipHM,ref PrPlate prPlate,ref PlateMinThicknessResults resultsPM,ref double z,ref double t_min
            ,ref double t_c,ref int xElementType,ref double xZ,ref int xNumErr,ref double xc0
            , IRuleService Service = null)
        {
            xElementType = 3;
            // Scales MinZ by 0.001 in the same way as the X conversion, so that it can be compared
            // with the draught T and with xc0.
            xZ = 0.001 * prPlate.MinZ;
            // Computes xc0, which is used only in the shell label test below.
            Rules.MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(0,shipHM.MainDimensions.L,shipHM.ApplicableRules.RUNAVServiceCode.ToString(),out xc0,out xNumErr,((PrLocalScantling)prPlate).prPanel.prCrossSection.Messages);
            // Branch order matters: a keel that is also flagged as bottom gets type 0, and any
            // plate matching no earlier test falls through to type 3.
            if (prPlate.IsKeel)
            {
                xElementType = 0;
                resultsPM.Requirement = ("Min thick - flat plate keel");
            }
            else if (((PrLocalScantling)prPlate).IsBottom || ((PrLocalScantling)prPlate).IsBilge || ((PrLocalScantling)prPlate).IsSide || ((PrLocalScantling)prPlate).IsSheerStrake)
            {
                xElementType = 1;
                // This test changes only the label, because both shell cases pass type 1. For
                // example, with T = 10 and xc0 = 2 the limit is 11, so a plate with MinZ 10500 (xZ
                // 10.5) is labelled "z <= Zc0".
                if (xZ <= shipHM.MainDimensions.T + 0.5 * xc0)
                {
                    resultsPM.Requirement = ("Min thick - shell (z <= Zc0)");
                }
                else
                {
                    resultsPM.Requirement = ("Min thick - shell (z > Zc0)");
                }
            }
            else if (((PrLocalScantling)prPlate).IsStrengthDeck)
            {
                xElementType = 1;
                resultsPM.Requirement = ("Min thick - strength deck");
            }
            else if (prPlate.IsBoundaryOf(new CSRCompartmentTypeEnum[] { CSRCompartmentTypeEnum.ForepeakTank }))
            {
                xElementType = 2;
                resultsPM.Requirement = ("Min thick - chain locker");
            }
            else
            {
                xElementType = 3;
                resultsPM.Requirement = ("Min thick - other structural plating");
            }
            // Passes the same xZ, draught, length and plate yield to every type; only xElementType
            // differs between branches.
            Rules.OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_tmin(0,xElementType,shipHM.ApplicableRules.RUNAVServiceCode.ToString(),xZ,shipHM.MainDimensions.T,shipHM.MainDimensions.L,prPlate.Yield,out t_min,out xNumErr,((PrLocalScantling)prPlate).prPanel.prCrossSection.Messages);
            t_c = prPlate.CorrosionAddition;
            return true;
        }

        /// <summary>
        /// Merges the computed requirement into the result only when its gross value (net plus
        /// corrosion) exceeds the stored one. For example, t_min 8 and t_c 1.5 store t_min_gr 9.5
        /// and t_min_net 8. If the sum is zero or less, nothing is stored, f1 and t_c included.
        /// </summary>
        public static bool Add_Results_Objectb8ce45d7_dd48_486e_a18b_e53aedf5d9b7(ref PlateMinThicknessResults resultsPM,ref double f1,ref double t_min,ref double t_c,ref double sr,ref double t_0
            ,ref double k
            , IRuleService Service = null)
        {
            if (t_min + t_c > resultsPM.t_min_gr)
            {
                resultsPM.t_min_gr = t_min + t_c;
                resultsPM.t_min_net = t_min;
                resultsPM.sr = sr;
                resultsPM.t0 = t_0;
                resultsPM.k = k;
                // Only the aluminium path reaches this label, since the other path always replaces
                // the single-space placeholder.
                if (resultsPM.Requirement == " ")
                {
                    resultsPM.Requirement = ("Minimum thickness");
                }
                resultsPM.f1 = f1;
                resultsPM.t_c = t_c;
            }
            return true;
        }

        /// <summary>
        /// For bilge plates, looks for a bottom plate among the plates adjacent to the lower end
        /// and a side plate among those adjacent to the upper end. It then raises t_min_gr to
        /// either one's gross thickness where that is larger, with side checked after bottom.
        /// </summary>
        public static bool Thickness_shall_not_be_less_than_that_of_adjacent_plates(ref PrPlate prPlate,ref PlateMinThicknessResults resultsPM,ref ListPrPlate bottomPlates,ref PrPlate bottomPlate
            ,ref double minThkBottom,ref int i,ref double minThkSide,ref PrPlate sidePlate,ref ListPrPlate sidePlates
            , IRuleService Service = null)
        {
            minThkBottom = 0;
            bottomPlate = null;
            bottomPlates = new ListPrPlate();
            // Decides which end is lower. When the start is lower, the bottom search uses the
            // start point and the side search uses the end point; otherwise the two are swapped.
            if (((PrLocalScantling)prPlate).StartPoint.Z < ((PrLocalScantling)prPlate).EndPoint.Z)
            {
                prPlate.GetAdjacentPlates(((PrLocalScantling)prPlate).StartPoint,15000,bottomPlates);
                i = bottomPlates.Count - 1;
                // Scans the adjacent list from its last element backward and stops at the first
                // bottom plate. The mirrored branch scans forward, so which match wins depends on
                // list order.
                while (i >= 0 && bottomPlate == null)
                {
                    if (((PrLocalScantling)bottomPlates.ElementAt(i)).IsBottom)
                    {
                        bottomPlate = bottomPlates.ElementAt(i);
                    }
                    i = (i - 1);
                }
            }
            else
            {
                prPlate.GetAdjacentPlates(((PrLocalScantling)prPlate).EndPoint,15000,bottomPlates);
                i = 0;
                while (i < bottomPlates.Count && bottomPlate == null)
                {
                    if (((PrLocalScantling)bottomPlates.ElementAt(i)).IsBottom)
                    {
                        bottomPlate = bottomPlates.ElementAt(i);
                    }
                    i = (i + 1);
                }
            }
            if (bottomPlate != null && ((PrLocalScantling)bottomPlate).IsBottom)
            {
                minThkBottom = bottomPlate.GrossThickness;
            }
            // The comparison is strict: with t_min_gr 9.5 and a bottom plate of 11, the value
            // becomes 11 under the bottom label, while a bottom plate of exactly 9.5 changes
            // nothing.
            if (minThkBottom > resultsPM.t_min_gr)
            {
                resultsPM.t_min_gr = minThkBottom;
                resultsPM.Requirement = ("Min thick - bilge adj/bottom");
            }
            // The side check compares against the value the bottom check may already have raised.
            // With a bottom of 11 and a side of 12, the final value is 12 under the side label; a
            // side of 10.5 leaves 11.
            minThkSide = 0;
            sidePlate = null;
            sidePlates = new ListPrPlate();
            if (((PrLocalScantling)prPlate).StartPoint.Z < ((PrLocalScantling)prPlate).EndPoint.Z)
            {
                prPlate.GetAdjacentPlates(((PrLocalScantling)prPlate).EndPoint,15000,sidePlates);
                i = 0;
                while (i < sidePlates.Count && sidePlate == null)
                {
                    if (((PrLocalScantling)sidePlates.ElementAt(i)).IsSide)
                    {
                        sidePlate = sidePlates.ElementAt(i);
                    }
                    i = (i + 1);
                }
            }
            else
            {
                prPlate.GetAdjacentPlates(((PrLocalScantling)prPlate).StartPoint,15000,sidePlates);
                i = sidePlates.Count - 1;
                while (i >= 0 && sidePlate == null)
                {
                    if (((PrLocalScantling)sidePlates.ElementAt(i)).IsSide)
                    {
                        sidePlate = sidePlates.ElementAt(i);
                    }
                    i = (i - 1);
                }
            }
            if (sidePlate != null && ((PrLocalScantling)sidePlate).IsSide)
            {
                minThkSide = sidePlate.GrossThickness;
            }
            if (minThkSide > resultsPM.t_min_gr)
            {
                resultsPM.t_min_gr = minThkSide;
                resultsPM.Requirement = ("Min thick - bilge adj/side");
            }
            return true;
        }

        /// <summary>
        /// Keel variant: only the bottom-plate half of the bilge check, with the same end selection
        /// and scan directions.
        /// </summary>
        public static bool Thickness_shall_not_be_less_than_that_of_adjacent_bottom_plates(ref PrPlate prPlate,ref PlateMinThicknessResults resultsPM,ref ListPrPlate bottomPlates,ref PrPlate bottomPlate
            ,ref double minThkBottom,ref int i
            , IRuleService Service = null)
        {
            minThkBottom = 0;
            bottomPlate = null;
            bottomPlates = new ListPrPlate();
            if (((PrLocalScantling)prPlate).StartPoint.Z < ((PrLocalScantling)prPlate).EndPoint.Z)
            {
                // Passes 1000 here where the bilge check passes 15000 to GetAdjacentPlates.
                prPlate.GetAdjacentPlates(((PrLocalScantling)prPlate).StartPoint,1000,bottomPlates);
                i = bottomPlates.Count - 1;
                while (i >= 0 && bottomPlate == null)
                {
                    if (((PrLocalScantling)bottomPlates.ElementAt(i)).IsBottom)
                    {
                        bottomPlate = bottomPlates.ElementAt(i);
                    }
                    i = (i - 1);
                }
            }
            else
            {
                prPlate.GetAdjacentPlates(((PrLocalScantling)prPlate).EndPoint,1000,bottomPlates);
                i = 0;
                while (i < bottomPlates.Count && bottomPlate == null)
                {
                    if (((PrLocalScantling)bottomPlates.ElementAt(i)).IsBottom)
                    {
                        bottomPlate = bottomPlates.ElementAt(i);
                    }
                    i = (i + 1);
                }
            }
            if (bottomPlate != null && ((PrLocalScantling)bottomPlate).IsBottom)
            {
                minThkBottom = bottomPlate.GrossThickness;
            }
            if (minThkBottom > resultsPM.t_min_gr)
            {
                resultsPM.t_min_gr = minThkBottom;
                resultsPM.Requirement = ("Min thick - bilge adj/bottom");
            }
            return true;
        }

        /// <summary>
        /// Hands the finished result to the plate; it must come last so that all of the adjustments
        /// above have been written into resultsPM first.
        /// </summary>
        public static bool Add_Results_Objectb8b64e7f_df1f_4450_8e46_2342a0ab4e33(ref PrPlate prPlate,ref PlateMinThicknessResults resultsPM
            , IRuleService Service = null)
        {
            prPlate.AddMinThicknessResult(resultsPM);
            return true;
        }

        /// <summary>
        /// Entry point that runs the steps in order on one plate. isAluminium selects the
        /// calculation path, and the bilge or keel flags select the adjacency check.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship shipHM,ref PrPlate prPlate,ref double XPositionInmm,ref bool isAluminium,ref bool isWelded
            , IRuleService Service = null)
        {
            // Falls back to the base class's GlobalService when no service is passed, and forwards
            // it to every step.
            Service = Service ?? GlobalService;
            double XPositionInm = 0;
            PlateMinThicknessResults resultsPM = null;
            double z = 0;
            double f1 = 0;
            double yield = 0;
            double tensile = 0;
            double t_min = 0;
            double t_c = 0;
            double sr = 0;
            double t_0 = 0;
            double k = 0;
            double s = 0;
            Change_xPosInmm_from__mm__to__m_(ref XPositionInmm,ref XPositionInm
            , Service);
            Initialize_Results_object(ref prPlate,ref XPositionInmm,ref resultsPM,ref sr,ref k,ref s
            , Service);
            Variables12cc680b_d4e4_4f3d_8086_f076b8f64219(ref prPlate,ref resultsPM,ref f1,ref tensile,ref t_min,ref t_c,ref sr,ref t_0,ref k,ref s
            , Service);
            if (isAluminium)
            {
                Calculate_Minimum_Thickness(ref shipHM,ref prPlate,ref XPositionInmm,ref isWelded,ref z,ref f1,ref yield,ref tensile,ref t_min,ref sr,ref t_0,ref k,ref s
                , Service);
            }
            else
            {
                int xElementType = 0;
                double xZ = 0;
                int xNumErr = 0;
                double xc0 = 0;
                Calculate_Minimum_Thicknessdae31b1b_cfbc_4fd1_8488_d5862f1b1f11(ref shipHM,ref prPlate,ref resultsPM,ref z,ref t_min,ref t_c,ref xElementType,ref xZ,ref xNumErr,ref xc0
                , Service);
            }
            // Must run before the adjacency checks, because they compare neighbouring thicknesses
            // against the t_min_gr written here.
            Add_Results_Objectb8ce45d7_dd48_486e_a18b_e53aedf5d9b7(ref resultsPM,ref f1,ref t_min,ref t_c,ref sr,ref t_0,ref k
            , Service);
            // A plate flagged as both bilge and keel gets only the bilge check, because the keel
            // test is in the else branch.
            if (((PrLocalScantling)prPlate).IsBilge)
            {
                int i = 0;
                double minThkBottom = 0;
                PrPlate bottomPlate = null;
                ListPrPlate bottomPlates = null;
                double minThkSide = 0;
                PrPlate sidePlate = null;
                ListPrPlate sidePlates = null;
                Thickness_shall_not_be_less_than_that_of_adjacent_plates(ref prPlate,ref resultsPM,ref bottomPlates,ref bottomPlate,ref minThkBottom,ref i,ref minThkSide,ref sidePlate,ref sidePlates
                , Service);
            }
            else if (prPlate.IsKeel)
            {
                int i = 0;
                double minThkBottom = 0;
                PrPlate bottomPlate = null;
                ListPrPlate bottomPlates = null;
                Thickness_shall_not_be_less_than_that_of_adjacent_bottom_plates(ref prPlate,ref resultsPM,ref bottomPlates,ref bottomPlate,ref minThkBottom,ref i
                , Service);
            }
            Add_Results_Objectb8b64e7f_df1f_4450_8e46_2342a0ab4e33(ref prPlate,ref resultsPM
            , Service);
            return true;
        }
    }
}
