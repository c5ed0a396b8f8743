/*
 * Runs a pillar buckling check for one member over a list of load positions and writes usage
 * factors and intermediate values into a matching results list. RunLinkCompiled drives it. It
 * first derives member-wide settings: buckling lengths, end factors, fabrication flags, the
 * bending-moment option, permissible usage factors and the member's moments. Then, for each load,
 * it reads section and material data, computes elastic buckling stresses, picks buckling curves,
 * reduces them to critical stresses and forms usage factors. Every step is a static method that
 * passes state by ref, so later steps read what earlier ones wrote and the call order in
 * RunLinkCompiled must be kept. iPosition is the shared cursor that selects profile and result
 * entries, and it advances only in Store_results.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    /// <summary>
    /// Holds no instance state. Every member is static, and all working values live as locals of
    /// RunLinkCompiled that are handed to the step methods by ref. Each step method returns true
    /// and signals nothing through its return value, so callers gain nothing by testing it.
    /// </summary>
    public class CDNV_PillarBuckling_RunMELVENIX_CG0128_Task : TaskDiagramBase
    {
        #region properties

        /// <summary>
        /// Shared access to the rule formulas. Every Rules call in this class goes through
        /// AllRuleBases.Instance, so the class keeps no rule object of its own.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        #endregion properties

        #region Task methods

        /// <summary>
        /// Sets member-wide constants once per run. gammaM is fixed at 1.0 and is only copied into
        /// each result. The three texts are the labels that Bending_moment_option copies into
        /// bendingOptionUsedForMy and bendingOptionUsedForMz, so this must run before that method,
        /// or the labels stay the empty strings RunLinkCompiled starts them with.
        /// </summary>
        public static bool Declare_and_initialize(ref double gammaM
            , ref string MaxWithinWholeLText
            , ref string MaxInMiddleThirdText
            , ref string MomInCurrentPointText
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            gammaM = 1.0;
            MaxWithinWholeLText = "Max moment within whole length";
            MaxInMiddleThirdText = "Max moment within middle third";
            MomInCurrentPointText = "Local moment in current point";
            return true;
        }

        /// <summary>
        /// Reads the unsupported length and end-constraint factor of each axis from the member
        /// options. The per-axis lengths and factors feed the elastic buckling stresses. f_endY and
        /// f_endZ also drive the automatic bending option, so this must run before
        /// Bending_moment_option.
        /// </summary>
        public static bool Buckling_length__KL_and_f_end_factors(ref MelvenixPillarBucklingMemberOptions memberOptions
            , ref double memberLengthY
            , ref double memberLengthZ
            , ref double L
            , ref double f_endY
            , ref double f_endZ
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            memberLengthY = memberOptions.UnsupportedLengthYValue;
            memberLengthZ = memberOptions.UnsupportedLengthZValue;
            // L is the larger of the two lengths and is only stored in the results: lengths 3.2
            // and 2.5 give L = 3.2. The buckling formulas take the per-axis lengths instead.
            L = Math.Max(memberLengthY, memberLengthZ);
            f_endY = memberOptions.yEndConstrainFactorValue;
            f_endZ = memberOptions.zEndConstrainFactorValue;
            return true;
        }

        /// <summary>
        /// Turns the four integer fabrication settings into booleans for Buckling_curve_, which
        /// reads them only when a default curve is requested.
        /// </summary>
        public static bool Flange_Support_spacing_and_fabrication_methods(ref MelvenixPillarBucklingMemberOptions memberOptions
            , ref bool HotFinish
            , ref bool ThickWelds
            , ref bool FlameCutFlanges
            , ref bool weldedNotRolled
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            HotFinish = false;
            ThickWelds = false;
            FlameCutFlanges = false;
            weldedNotRolled = false;
            // Any value above zero counts as true, and zero or a negative value as false. The
            // false assignments just above are overwritten here, so the result depends only on the
            // options.
            HotFinish = memberOptions.hot_finish > 0;
            ThickWelds = memberOptions.thick_welds > 0;
            FlameCutFlanges = memberOptions.flame_cut_flanges > 0;
            weldedNotRolled = memberOptions.welded_not_rolled > 0;
            return true;
        }

        /// <summary>
        /// Chooses, per axis, which bending moment Stress_calculation uses: the maximum over the
        /// whole length, the maximum within the middle third, or the local moment at the current
        /// position. Options 0, 1 and 2 set both axes alike. Any other value decides each axis on
        /// its own from its end factor and the free-end flag. The chosen label is stored with every
        /// result of the member.
        /// </summary>
        public static bool Bending_moment_option(ref MelvenixPillarBucklingMemberOptions memberOptions
            , ref bool localBendingMomentY
            , ref bool localBendingMomentZ
            , ref bool withinMiddleThirdY
            , ref bool withinMiddleThirdZ
            , ref string bendingOptionUsedForMy
            , ref string bendingOptionUsedForMz
            , ref string MaxWithinWholeLText
            , ref string MaxInMiddleThirdText
            , ref string MomInCurrentPointText
            , ref double f_endY
            , ref double f_endZ
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Option 0 selects the whole-length maximum on both axes. Stress_calculation then uses
            // MyMax and MzMax as returned by the moment search, without overwriting them.
            if (memberOptions.melvenixBendingMomentOpt == 0)
            {
                localBendingMomentY = false;
                localBendingMomentZ = false;
                withinMiddleThirdY = false;
                withinMiddleThirdZ = false;
                bendingOptionUsedForMy = MaxWithinWholeLText;
                bendingOptionUsedForMz = MaxWithinWholeLText;
            }
            else if (memberOptions.melvenixBendingMomentOpt == 1)
            {
                // Option 1 selects the middle-third maxima. Stress_calculation then reads
                // MyMiddleThird and MzMiddleThird and copies them into MyMax and MzMax for
                // storage.
                localBendingMomentY = false;
                localBendingMomentZ = false;
                withinMiddleThirdY = true;
                withinMiddleThirdZ = true;
                bendingOptionUsedForMy = MaxInMiddleThirdText;
                bendingOptionUsedForMz = MaxInMiddleThirdText;
            }
            else if (memberOptions.melvenixBendingMomentOpt == 2)
            {
                // Option 2 sets the local flags. Stress_calculation tests these before the
                // middle-third flags, so the moment of each load position is used.
                localBendingMomentY = true;
                localBendingMomentZ = true;
                withinMiddleThirdY = false;
                withinMiddleThirdZ = false;
                bendingOptionUsedForMy = MomInCurrentPointText;
                bendingOptionUsedForMz = MomInCurrentPointText;
            }
            else
            {
                // Automatic choice per axis. For example, f_endY = 0.7 with no free end selects
                // the middle third for y, while f_endZ = 0.4 selects the whole-length maximum for
                // z whatever the free-end flag says. has_free_end applies to both axes, so it
                // forces the whole-length maximum on each axis whose end factor is at least 0.5.
                localBendingMomentY = false;
                localBendingMomentZ = false;
                if (f_endY < 0.5)
                {
                    withinMiddleThirdY = false;
                    bendingOptionUsedForMy = MaxWithinWholeLText;
                }
                else if (memberOptions.has_free_end)
                {
                    withinMiddleThirdY = false;
                    bendingOptionUsedForMy = MaxWithinWholeLText;
                }
                else
                {
                    withinMiddleThirdY = true;
                    bendingOptionUsedForMy = MaxInMiddleThirdText;
                }
                if (f_endZ < 0.5)
                {
                    withinMiddleThirdZ = false;
                    bendingOptionUsedForMz = MaxWithinWholeLText;
                }
                else if (memberOptions.has_free_end)
                {
                    withinMiddleThirdZ = false;
                    bendingOptionUsedForMz = MaxWithinWholeLText;
                }
                else
                {
                    withinMiddleThirdZ = true;
                    bendingOptionUsedForMz = MaxInMiddleThirdText;
                }
            }
            return true;
        }

        /// <summary>
        /// Delegates to CDNV_PillarBuckling_FindMaxMoments_Task the search for the member's moments
        /// at the ends, the quarter points and the maximum, together with the torsional maximum and
        /// the middle-third maxima. RunLinkCompiled keeps these values outside its position loop,
        /// so one search serves every position.
        /// </summary>
        public static bool Call_CDNV_PillarBuckling_FindMaxMoments_Task(ref double My0
            , ref double My1
            , ref double My025
            , ref double My05
            , ref double My075
            , ref double MyMax
            , ref double Mz0
            , ref double Mz1
            , ref double Mz025
            , ref double Mz05
            , ref double Mz075
            , ref double MzMax
            , ref double x025
            , ref double x05
            , ref double x075
            , ref double T_Max
            , ref double MyMiddleThird
            , ref double MzMiddleThird
            , ref double MzmaxTmp
            , ref ListMelvenixPillarBucklingPositionLoads posLoadList
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
           // The callee takes the load list first and expects MzmaxTmp before MyMiddleThird, an
           // order unlike this method's own parameter list. Arguments are matched by position, so
           // any change to either signature must keep both in step.
           CDNV_PillarBuckling_FindMaxMoments_Task.RunLinkCompiled(ref posLoadList,ref My0,ref My1,ref My025,ref My05,ref My075,ref MyMax,ref Mz0,ref Mz1,ref Mz025,ref Mz05,ref Mz075,ref MzMax,ref x025,ref x05,ref x075,ref T_Max,ref MzmaxTmp,ref MyMiddleThird,ref MzMiddleThird,Service);
            return true;
        }

        /// <summary>
        /// Sets how many positions can be stored and resets the cursor.
        /// </summary>
        public static bool Initialize_position_loop(ref ListMelvenixPillarBucklingPositionLoads memberLoads
            , ref ListMelvenixPillarBucklingPositionResults posResults
            , ref int positionCount
            , ref int iPosition
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // positionCount is the shorter of the load and result lists. For example, 5 loads and
            // 4 results give 4. The loop in RunLinkCompiled still runs once per load, and
            // Store_results reports the fifth pass as an index message instead of writing.
            positionCount = Math.Min(memberLoads.Count, posResults.Count);
            iPosition = 0;
            return true;
        }

        /// <summary>
        /// Picks the three permissible usage factors that the computed usages are divided by. They
        /// come from the condition of posResults[iPosition]. RunLinkCompiled calls this once,
        /// before the loop, with iPosition 0, so the first result's condition governs every
        /// position of the member.
        /// </summary>
        public static bool GetAllowableFromCondition(ref ListMelvenixPillarBucklingPositionResults posResults
            , ref MelvenixPillarBucklingGeneralOptions globalOptions
            , ref int positionCount
            , ref int iPosition
            , ref double ufAllowableAxialCompression
            , ref double ufAllowableAxialTension
            , ref double ufAllowableCombinedCompression
            , ref int condition
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (positionCount > 0)
            {
                condition = posResults[iPosition].condition;
                // Condition 4 takes the _harbour factors from globalOptions. Without an options
                // object it keeps 0.65, 0.7 and 0.77.
                if (condition == 4)
                {
                    ufAllowableAxialCompression = 0.65;
                    ufAllowableAxialTension = 0.7;
                    ufAllowableCombinedCompression = 0.77;
                    if (globalOptions != null)
                    {
                        ufAllowableAxialCompression = globalOptions.PermissibleUsageFactorForColumnCompressionBucklingAxialOnly_harbour;
                        ufAllowableAxialTension = globalOptions.PermissibleUsageFactorForYieldTensionStressAxialOnly_harbour;
                        ufAllowableCombinedCompression = globalOptions.PermissibleUsageFactorForColumnCompressionBucklingAxialAndBendingCombined_harbour;
                    }
                }
                else if (condition == 1 || condition == 5)
                {
                    // Conditions 1 and 5 take the _seagoingFlooding factors, or 0.75, 0.85 and
                    // 0.90 without options.
                    ufAllowableAxialCompression = 0.75;
                    ufAllowableAxialTension = 0.85;
                    ufAllowableCombinedCompression = 0.90;
                    if (globalOptions != null)
                    {
                        ufAllowableAxialCompression = globalOptions.PermissibleUsageFactorForColumnCompressionBucklingAxialOnly_seagoingFlooding;
                        ufAllowableAxialTension = globalOptions.PermissibleUsageFactorForYieldTensionStressAxialOnly_seagoingFlooding;
                        ufAllowableCombinedCompression = globalOptions.PermissibleUsageFactorForColumnCompressionBucklingAxialAndBendingCombined_seagoingFlooding;
                    }
                }
                else
                {
                    // Every other condition value resolves to the same _seagoingFlooding factors
                    // and the same fixed values as conditions 1 and 5.
                    ufAllowableAxialCompression = 0.75;
                    ufAllowableAxialTension = 0.85;
                    ufAllowableCombinedCompression = 0.90;
                    if (globalOptions != null)
                    {
                        ufAllowableAxialCompression = globalOptions.PermissibleUsageFactorForColumnCompressionBucklingAxialOnly_seagoingFlooding;
                        ufAllowableAxialTension = globalOptions.PermissibleUsageFactorForYieldTensionStressAxialOnly_seagoingFlooding;
                        ufAllowableCombinedCompression = globalOptions.PermissibleUsageFactorForColumnCompressionBucklingAxialAndBendingCombined_seagoingFlooding;
                    }
                }
            }
            else
            {
                // With no positions to store, the fixed 0.65, 0.7 and 0.77 are used and
                // globalOptions is not read.
                ufAllowableAxialCompression = 0.65;
                ufAllowableAxialTension = 0.7;
                ufAllowableCombinedCompression = 0.77;
            }
            return true;
        }

        /// <summary>
        /// Loads the section data of the profile at the current position into the shared locals.
        /// Because it indexes by iPosition, the profile can vary along the member, and the list
        /// needs an entry for each position reached. This must be the first step of each pass,
        /// since all later steps read these values.
        /// </summary>
        public static bool Initialize_section_properties(ref ListMelvenixPillarBucklingMemberProfile profileDataPosList
            , ref MelvenixPillarBucklingMemberProfile profileData
            , ref double A
            , ref double yo
            , ref double zo
            , ref double It
            , ref double Iy
            , ref double Iz
            , ref double Iw
            , ref double ho
            , ref double Wy
            , ref double Wz
            , ref double Wt
            , ref double Wply
            , ref double Wplz
            , ref double Iyz
            , ref double eNy
            , ref double eNz
            , ref double Awy
            , ref double Awz
            , ref double Diam
            , ref double twall
            , ref double b
            , ref double h
            , ref double tw
            , ref double t
            , ref double d
            , ref double bt
            , ref double bb
            , ref double tt
            , ref double tb
            , ref double fr
            , ref double bbeff
            , ref double bteff
            , ref double cWeb
            , ref double cFl
            , ref int iPosition
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            profileData = profileDataPosList[iPosition];
            A = profileData.section_area;
            yo = profileData.y_shear_cent;
            zo = profileData.z_shear_cent;
            It = profileData.It;
            Iy = profileData.Iy;
            Iz = profileData.Iz;
            // Iw, ho, eNy and eNz are set to zero rather than read from the profile.
            Iw = 0.0;
            ho = 0.0;
            Wy = profileData.Wy_min;
            Wz = profileData.Wz_min;
            Wt = profileData.Wx_min;
            Wply = profileData.y_plastic_modulus;
            Wplz = profileData.z_plastic_modulus;
            Iyz = profileData.Iyz;
            eNy = 0.0;
            eNz = 0.0;
            Awy = profileData.y_shear_area;
            Awz = profileData.z_shear_area;
            Diam = profileData.diameter;
            twall = profileData.wall_thickness;
            b = profileData.breadth;
            h = profileData.height;
            tw = profileData.web_thickness;
            t = profileData.thickness;
            d = profileData.height_d;
            bt = profileData.flange_width_top;
            bb = profileData.flange_width_bottom;
            tt = profileData.flange_thickness_top;
            tb = profileData.flange_thickness_bottom;
            fr = profileData.fillet_radius;
            bbeff = profileData.eff_breadth_bottom;
            bteff = profileData.eff_breadth_top;
            cWeb = profileData.c_web;
            cFl = profileData.c_flange;
            return true;
        }

        /// <summary>
        /// Sets the profile-type flags by comparing profile_type with fixed codes. Each flag
        /// matches one code, and code 0 gives General. Both symmetry flags are cleared here on
        /// every pass.
        /// </summary>
        public static bool Symmetry_and_profile_type_init(ref MelvenixPillarBucklingMemberProfile profileData
            , ref double tw
            , ref double bt
            , ref double bb
            , ref double tt
            , ref double tb
            , ref bool doubleSym
            , ref bool singleSym
            , ref bool IorH
            , ref bool Channel
            , ref bool Box
            , ref bool Pipe
            , ref bool Bar
            , ref bool Lsec
            , ref bool Tshape
            , ref bool General
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            doubleSym = false;
            singleSym = false;
            IorH = profileData.profile_type == 1002;
            Channel = profileData.profile_type == 1019;
            Box = profileData.profile_type == 1013;
            Pipe = profileData.profile_type == 1010;
            Bar = profileData.profile_type == 10;
            Lsec = profileData.profile_type == 30;
            Tshape = profileData.profile_type == 40;
            if (profileData.profile_type == 40 && bt * bb > 0 && tt * tb > 0 && bb > tw && tb > tw)
            {
                IorH = true;
                Tshape = false;
            }
            General = profileData.profile_type == 0;
            return true;
        }

        /// <summary>
        /// Converts the position's section forces into the design values used below.
        /// </summary>
        public static bool Get_position_load(ref MelvenixPillarBucklingPositionLoad load
            , ref double NEd
            , ref double VyEd
            , ref double VzEd
            , ref double TEd
            , ref double MyEd
            , ref double MzEd
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // NEd is the negated nxx, so a negative nxx gives a positive NEd. Usage_factors treats
            // a positive resulting stress as compression.
            NEd = -load.nxx;
            VyEd = load.nxy;
            VzEd = load.nxz;
            // Torsion and both moments are taken as absolute values, so their sign plays no part
            // in the stresses that follow. The shear forces keep their sign.
            TEd = Math.Abs(load.mxx);
            MyEd = Math.Abs(load.mxy);
            MzEd = Math.Abs(load.mxz);
            return true;
        }

        /// <summary>
        /// Reads the material values and derives the shear modulus. epsilon feeds the geometry
        /// limits, and fy feeds the slenderness and usage steps.
        /// </summary>
        public static bool Get_sectionmaterial(ref MelvenixPillarBucklingMemberProfile profileData
            , ref double E
            , ref double fy
            , ref double epsilon
            , ref double vPoisson
            , ref double G_module
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            E = profileData.E_modulus;
            fy = profileData.fy;
            epsilon = profileData.epsilon;
            vPoisson = profileData.poisson;
            // G = E / (2(1 + ν)). For example, E = 210000 and ν = 0.3 give G ≈ 80769.
            G_module = E / (2.0 * (1.0 + vPoisson));
            return true;
        }

        /// <summary>
        /// Copies the profile flags into the section-kind flags read by
        /// Profile_specific_calculations and Geometry_check. Tshape has no counterpart here, so
        /// those methods test it separately.
        /// </summary>
        public static bool Prepare_section_calc(ref bool IorH
            , ref bool Channel
            , ref bool Box
            , ref bool Pipe
            , ref bool Bar
            , ref bool Lsec
            , ref bool sectP
            , ref bool sectI
            , ref bool sectL
            , ref bool sectB
            , ref bool sectA
            , ref bool sectC
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sectP = Pipe;
            sectI = IorH;
            sectL = Lsec;
            sectB = Box;
            sectA = Bar;
            sectC = Channel;
            return true;
        }

        public static bool Profile_specific_calculations(ref MelvenixPillarBucklingMemberProfile profileData
            , ref double My0
            , ref double My1
            , ref double My025
            , ref double My05
            , ref double My075
            , ref double MyMax
            , ref double Mz0
            , ref double Mz1
            , ref double Mz025
            , ref double Mz05
            , ref double Mz075
            , ref double MzMax
            , ref double Iy
            , ref double Iz
            , ref double Wy
            , ref double Wz
            , ref double Diam
            , ref double twall
            , ref double b
            , ref double h
            , ref double tw
            , ref double t
            , ref double d
            , ref double bt
            , ref double bb
            , ref double tt
            , ref double tb
            , ref int iPosition
            , ref bool doubleSym
            , ref bool Bar
            , ref bool Tshape
            , ref bool General
            , ref double MyEd
            , ref double MzEd
            , ref bool sectP
            , ref bool sectI
            , ref bool sectL
            , ref bool sectB
            , ref bool sectA
            , ref bool sectC
            , ref double Cwarp
            , ref double Isv
            , ref double r_middle
            , ref double b_f
            , ref double t_f
            , ref double theta
            , ref double MyEd_tmp
            , ref double MzEd_tmp
            , ref double tmp
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Both constants start at zero, so a branch that sets neither still leaves defined
            // values.
            Cwarp = 0.0;
            Isv = 0.0;
            if (sectP)
            {
                // Uses the mid-wall radius. For example, Diam = 300 and twall = 10 give r_middle =
                // 145.
                r_middle = (Diam - twall) / 2.0;
                Rules.Melvenix_Table10_Cwarp_hollow_circle(r_middle, twall, out Cwarp);
                Rules.Melvenix_Table10_Isv_hollow_circle(r_middle, twall, out Isv);
            }
            else if (Tshape)
            {
                // The T-profile formulas receive twice the breadth b as their flange-width
                // argument.
                Rules.Melvenix_Table10_Cwarp_T_profile(h, 2.0 * b, tw, t, out Cwarp);
                Rules.Melvenix_Table10_Isv_T_profile(h, 2.0 * b, tw, t, out Isv);
            }
            else if (sectI)
            {
                // Unequal flanges are averaged. For example, bb = 200 and bt = 180 give b_f = 190,
                // and tb = 12 with tt = 10 give t_f = 11.
                b_f = (bb + bt) / 2.0;
                t_f = (tb + tt) / 2.0;
                Rules.Melvenix_Table10_Cwarp_Symmetric_I(h, b_f, t_f, out Cwarp);
                Rules.Melvenix_Table10_Isv_Symmetric_I(h, b_f, t_f, tw, out Isv);
            }
            else if (sectB)
            {
                // The box formulas take both web thicknesses as tw and the two flange thicknesses
                // separately.
                Rules.Melvenix_Table10_Cwarp_hollow_box(b, h, tb, tt, tw, tw, out Cwarp);
                Rules.Melvenix_Table10_Isv_hollow_box(b, h, tb, tt, tw, tw, out Isv);
            }
            else if (sectA)
            {
                Cwarp = 0.0;
                Isv = 0.0;
                // For a solid bar, Cwarp stays zero and Isv is the longer side times the cube of
                // the shorter, divided by three. For example, b = 100 and d = 200 give 200·100³/3
                // ≈ 6.67e7.
                if (b < d)
                {
                    Isv = d * Math.Pow(b, 3.0) / 3.0;
                }
                else
                {
                    Isv = b * Math.Pow(d, 3.0) / 3.0;
                }
            }
            else if (sectC)
            {
                Rules.Melvenix_Table10_Cwarp_U_profile(b, d, t, tw, out Cwarp);
                Rules.Melvenix_Table10_Isv_U_profile(b, d, t, tw, out Isv);
            }
            else if (sectL)
            {
                // Angle sections read the principal-axis angle and use the bottom flange thickness
                // as t for the Table10 formulas.
                theta = profileData.angle_to_primary;
                t = tb;
                // The member moments from the moment search live outside the loop. The test on
                // iPosition 0 makes Local2Principal process them once per member rather than once
                // per position.
                if (iPosition == 0)
                {
                    Rules.Local2Principal
                    (
                        My0: ref My0
                        , My1: ref My1
                        , My025: ref My025
                        , My05: ref My05
                        , My075: ref My075
                        , Mymax: ref MyMax
                        , Mz0: ref Mz0
                        , Mz1: ref Mz1
                        , Mz025: ref Mz025
                        , Mz05: ref Mz05
                        , Mz075: ref Mz075
                        , Mzmax: ref MzMax
                        , theta: theta
                    );
                }
                // MyEd and MzEd are both the inputs and the outputs of the conversion, so they are
                // copied first. The first out argument receives MzEd and the second receives MyEd.
                MyEd_tmp = MyEd;
                MzEd_tmp = MzEd;
                Rules.MyMztoPrincipal(MyEd_tmp, MzEd_tmp, theta, out MzEd, out MyEd);
                Rules.Melvenix_Table10_Cwarp_Angle_equal_sides(b, t, out Cwarp);
                Rules.Melvenix_Table10_Isv_Angle_equal_sides(b, t, out Isv);
            }
            else
            {
                // Any other section, including General, is treated as a solid rectangle recovered
                // from its elastic properties, and General, Bar and doubleSym are set true.
                // Overwriting d and b here changes what Geometry_check and Buckling_curve_ read
                // later in the same pass.
                General = true;
                Bar = true;
                doubleSym = true;
                // For a rectangle W = I/(d/2), so d = 2Iy/Wy and b = 2Iz/Wz. For example, a 100 by
                // 200 rectangle has Iy ≈ 6.67e7 and Wy ≈ 6.67e5, which gives d = 200.
                d = 2.0 * Iy / Wy;
                b = 2.0 * Iz / Wz;
                // tmp = (d² − b²)/(d² + b²). With d = 200 and b = 100, tmp = 0.6 and Cwarp =
                // 200³·100³/144·0.6 ≈ 3.33e10. For a square, tmp and Cwarp are zero.
                tmp = (Math.Pow(d, 2.0) - Math.Pow(b, 2.0)) / (Math.Pow(d, 2.0) + Math.Pow(b, 2.0));
                Cwarp = 1.0 / 144.0 * Math.Pow(d, 3.0) * Math.Pow(b, 3.0) * tmp;
                if (b < d)
                {
                    Isv = d * Math.Pow(b, 3.0) / 3.0;
                }
                else
                {
                    Isv = b * Math.Pow(d, 3.0) / 3.0;
                }
            }
            return true;
        }

        public static bool Geometry_check(ref double Diam
            , ref double twall
            , ref double b
            , ref double h
            , ref double tw
            , ref double t
            , ref double bt
            , ref double bb
            , ref double tt
            , ref double tb
            , ref bool Tshape
            , ref double epsilon
            , ref bool sectP
            , ref bool sectI
            , ref bool sectB
            , ref double twGeomReqValue
            , ref double tfGeomReqValue
            , ref double bfGeomReqValue
            , ref double twGeomReqLowerBound
            , ref double tfGeomReqLowerBound
            , ref double bfGeomReqLowerBound
            , ref bool twLowerBoundIsSet
            , ref bool tfLowerBoundIsSet
            , ref bool bfLowerBoundIsSet
            , ref double hw
            , ref double Cw
            , ref double Cf
            , ref double bf_out
            , ref double bf
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            twGeomReqValue = tw;
            tfGeomReqValue = tb;
            // The defaults report tw, tb and the widest of b, bb and bt, with no bound set.
            bfGeomReqValue = Math.Max(b, Math.Max(bb, bt));
            twGeomReqLowerBound = 0.0;
            tfGeomReqLowerBound = 0.0;
            bfGeomReqLowerBound = 0.0;
            twLowerBoundIsSet = false;
            tfLowerBoundIsSet = false;
            bfLowerBoundIsSet = false;
            // A pipe needs a positive diameter. The wall bound is the radius over 50, that is
            // Diam/100: Diam = 300 gives a lower bound of 3 on twall.
            if (sectP && Diam > 0)
            {
                twGeomReqValue = twall;
                twGeomReqLowerBound = Diam / 2.0 / 50.0;
                twLowerBoundIsSet = true;
            }
            else if (sectI || Tshape)
            {
                hw = h;
                if (bb > 0 && bt > 0)
                {
                    // The flange width is the narrower of two positive flanges, or the only
                    // positive one. When neither is positive it is 2b.
                    bf = Math.Min(bb, bt);
                }
                else if (bb > 0)
                {
                    bf = bb;
                }
                else if (bt > 0)
                {
                    bf = bt;
                }
                else
                {
                    bf = 2.0 * b; // Default to twice the breadth if flange widths are not specified
                }
                // bf_out is the outstand on one side of the web. For example, bf = 200 and tw = 10
                // give 95. bf stays set for Buckling_curve_, which divides d by it.
                bf_out = (bf - tw) / 2;

                Cw = 75;
                Cf = 12;
                twGeomReqValue = tw;
                // The limits divide by epsilon. With h = 400 and epsilon = 1: the web bound is
                // 400/75 ≈ 5.33, the flange thickness bound is 95/12 ≈ 7.92 and the flange width
                // bound is 0.2·400 = 80. The reported flange thickness value is t, not tb.
                twGeomReqLowerBound = hw / Cw / epsilon;
                tfGeomReqValue = t;
                tfGeomReqLowerBound = bf_out / Cf / epsilon;
                bfGeomReqValue = bf_out;
                bfGeomReqLowerBound = 0.2 * hw;

                // The flange width bound applies only when the web is no thicker than
                // hw/45·epsilon. With hw = 400 and epsilon = 1 the threshold is about 8.89, so tw
                // = 10 zeroes the bound and bfLowerBoundIsSet stays false.
                if (tw > hw / 45.0 * epsilon)
                {
                    bfGeomReqLowerBound = 0.0;
                }
                else
                {
                    bfLowerBoundIsSet = true;
                }
                twLowerBoundIsSet = true;
                tfLowerBoundIsSet = true;
            }
            else if (sectB)
            {
                // Boxes get web and flange thickness bounds with the same constant 75. The flange
                // value is the thinner flange and its bound is b/75/epsilon. For example, h = 300,
                // b = 200 and epsilon = 1 give bounds of 4 and about 2.67, and the flange width
                // keeps its default.
                hw = h;
                Cw = 75;
                twGeomReqValue = tw;
                twGeomReqLowerBound = hw / Cw / epsilon;
                twLowerBoundIsSet = true;
                tfGeomReqValue = Math.Min(tt, tb);
                tfGeomReqLowerBound = b / Cw / epsilon;
                tfLowerBoundIsSet = true;
            }
            return true;
        }

        /// <summary>
        /// Computes the elastic critical stresses for column, torsional, column-torsional and
        /// lateral-torsional buckling through the rule formulas. Each axis uses its own length and
        /// end factor, and the minimum of each mode is kept for the later steps.
        /// </summary>
        public static bool Buckling_modes_and_capacity(ref double memberLengthY
            , ref double memberLengthZ
            , ref double f_endY
            , ref double f_endZ
            , ref double A
            , ref double yo
            , ref double zo
            , ref double Iy
            , ref double Iz
            , ref double Wy
            , ref double Wz
            , ref double E
            , ref double vPoisson
            , ref double G_module
            , ref double Cwarp
            , ref double Isv
            , ref double sigmaECy
            , ref double sigmaECz
            , ref double Ipol
            , ref double sigmaETy
            , ref double sigmaETz
            , ref double sigmaECmin
            , ref double sigmaETmin
            , ref double sigmaETF
            , ref double sigmaEVy
            , ref double sigmaEVz
            , ref double sigmaEVmin
            , ref double Zyc
            , ref double Zzc
            , ref double c_param_y
            , ref double c_param_z
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.Melvenix_ElasticColumnBuckling_sigmaEC(E, f_endY, Iy, A, memberLengthY, out sigmaECy);
            Rules.Melvenix_ElasticColumnBuckling_sigmaEC(E, f_endZ, Iz, A, memberLengthZ, out sigmaECz);
            // Ipol is the polar moment about the shear centre. For example, Iy = 2e8, Iz = 1e7, A
            // = 8000, yo = 0 and zo = 50 give 2.1e8 + 8000·2500 = 2.3e8.
            Ipol = Iy + Iz + A * (yo * yo + zo * zo);
            Rules.Melvenix_ElasticTorsionalBuckling_sigmaET(E, G_module, f_endY, Isv, Ipol, memberLengthY, Cwarp, out sigmaETy);
            Rules.Melvenix_ElasticTorsionalBuckling_sigmaET(E, G_module, f_endZ, Isv, Ipol, memberLengthZ, Cwarp, out sigmaETz);
            sigmaECmin = Math.Min(sigmaECy, sigmaECz);
            sigmaETmin = Math.Min(sigmaETy, sigmaETz);
            // The column-torsional stress combines the smaller column stress and the smaller
            // torsional stress, so both minima must be formed first.
            Rules.Melvenix_ElasticColumnTorsionalBuckling_sigmaETF(yo, zo, A, Ipol, sigmaECmin, sigmaETmin, out sigmaETF);
            // Zyc takes Wy and Zzc takes Wz. Each lateral-torsional call receives the modulus of
            // the other axis: the y call gets Zzc and the z call gets Zyc.
            Zyc = Wy;
            Zzc = Wz;
            Rules.Melvenix_ElasticLateralTorsionalBuckling_sigmaEV(E, f_endY, Iy, Isv, Zzc, memberLengthY, Cwarp, vPoisson, out sigmaEVy, out c_param_y);
            Rules.Melvenix_ElasticLateralTorsionalBuckling_sigmaEV(E, f_endZ, Iz, Isv, Zyc, memberLengthZ, Cwarp, vPoisson, out sigmaEVz, out c_param_z);
            sigmaEVmin = Math.Min(sigmaEVy, sigmaEVz);
            return true;
        }

        /// <summary>
        /// Forms the axial stress and the two bending stresses from the chosen moments. The choice
        /// rests on the flags set by Bending_moment_option, which are the same for every position.
        /// </summary>
        public static bool Stress_calculation(ref bool localBendingMomentY
            , ref bool localBendingMomentZ
            , ref bool withinMiddleThirdY
            , ref bool withinMiddleThirdZ
            , ref double MyMax
            , ref double MzMax
            , ref double MyMiddleThird
            , ref double MzMiddleThird
            , ref double A
            , ref double Wy
            , ref double Wz
            , ref double NEd
            , ref double MyEd
            , ref double MzEd
            , ref double sigma_av
            , ref double sigma_by
            , ref double sigma_bz
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // NEd/A keeps its sign, which Usage_factors uses to tell compression from tension.
            sigma_av = NEd / A;
            if (localBendingMomentY)
            {
                // The local flag is tested first, so it wins over the middle-third flag. MyMax is
                // overwritten with the moment used, so the stored result shows the governing
                // moment.
                sigma_by = MyEd / Wy;
                MyMax = MyEd;
            }
            else if (withinMiddleThirdY)
            {
                // For example, MyMiddleThird = −120 and Wy = 600 give sigma_by = 0.2, and MyMax
                // becomes −120.
                sigma_by = Math.Abs(MyMiddleThird) / Wy;
                MyMax = MyMiddleThird;
            }
            else
            {
                // With neither flag set, the whole-length maximum from the moment search is used,
                // and MyMax is left as found.
                sigma_by = Math.Abs(MyMax) / Wy;
            }
            if (localBendingMomentZ)
            {
                sigma_bz = MzEd / Wz;
                MzMax = MzEd;
            }
            else if (withinMiddleThirdZ)
            {
                sigma_bz = Math.Abs(MzMiddleThird) / Wz;
                MzMax = MzMiddleThird;
            }
            else
            {
                sigma_bz = Math.Abs(MzMax) / Wz;
            }
            return true;
        }

        /// <summary>
        /// Selects the buckling curve of each axis and reads its table data. Option values 0 to 3
        /// map to curves a, a0, b and c. Value 4 requests a default from the section kind and
        /// fabrication flags. Any other value leaves curve c.
        /// </summary>
        public static bool Buckling_curve_(ref MelvenixPillarBucklingMemberOptions memberOptions
            , ref bool HotFinish
            , ref bool ThickWelds
            , ref bool FlameCutFlanges
            , ref bool weldedNotRolled
            , ref double b
            , ref double d
            , ref double tt
            , ref double tb
            , ref bool IorH
            , ref bool Channel
            , ref bool Box
            , ref bool Pipe
            , ref bool Lsec
            , ref bool Tshape
            , ref double bf
            , ref MelvenixBucklingCurveEnum bucklingCurveY
            , ref MelvenixBucklingCurveEnum bucklingCurveZ
            , ref MelvenixBucklingCurveEnum defaultCurveY
            , ref MelvenixBucklingCurveEnum defaultCurveZ
            , ref double h_on_b
            , ref double b_on_t
            , ref double lambda_oY
            , ref double lambda_oZ
            , ref double alphaY
            , ref double alphaZ
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bucklingCurveY = MelvenixBucklingCurveEnum.c;
            bucklingCurveZ = MelvenixBucklingCurveEnum.c;
            if (memberOptions.yBucklingCurve == 0)
            {
                bucklingCurveY = MelvenixBucklingCurveEnum.a;
            }
            else if (memberOptions.yBucklingCurve == 1)
            {
                bucklingCurveY = MelvenixBucklingCurveEnum.a0;
            }
            else if (memberOptions.yBucklingCurve == 2)
            {
                bucklingCurveY = MelvenixBucklingCurveEnum.b;
            }
            else if (memberOptions.yBucklingCurve == 3)
            {
                bucklingCurveY = MelvenixBucklingCurveEnum.c;
            }
            if (memberOptions.zBucklingCurve == 0)
            {
                bucklingCurveZ = MelvenixBucklingCurveEnum.a;
            }
            else if (memberOptions.zBucklingCurve == 1)
            {
                bucklingCurveZ = MelvenixBucklingCurveEnum.a0;
            }
            else if (memberOptions.zBucklingCurve == 2)
            {
                bucklingCurveZ = MelvenixBucklingCurveEnum.b;
            }
            else if (memberOptions.zBucklingCurve == 3)
            {
                bucklingCurveZ = MelvenixBucklingCurveEnum.c;
            }
            // Defaults are worked out if either axis asks for them, but only an axis whose option
            // is 4 takes its default.
            if (memberOptions.yBucklingCurve == 4 || memberOptions.zBucklingCurve == 4)
            {
                defaultCurveY = MelvenixBucklingCurveEnum.c;
                defaultCurveZ = MelvenixBucklingCurveEnum.c;
                if (IorH && !Tshape)
                {
                    if (!weldedNotRolled || HotFinish)
                    {
                        h_on_b = d / bf;
                        if (h_on_b >= 1.2)
                        {
                            defaultCurveY = MelvenixBucklingCurveEnum.a;
                            defaultCurveZ = MelvenixBucklingCurveEnum.a0;
                        }
                        else
                        {
                            defaultCurveY = MelvenixBucklingCurveEnum.a0;
                            defaultCurveZ = MelvenixBucklingCurveEnum.b;
                        }
                    }
                    else if (FlameCutFlanges)
                    {
                        defaultCurveY = MelvenixBucklingCurveEnum.a0;
                        defaultCurveZ = MelvenixBucklingCurveEnum.a0;
                    }
                    else
                    {
                        defaultCurveY = MelvenixBucklingCurveEnum.a0;
                        defaultCurveZ = MelvenixBucklingCurveEnum.b;
                    }
                }
                else if (Box)
                {
                    // A hot-finished box gets a, and a box without thick welds gets a0. A
                    // thick-welded box gets b only when b over the thicker flange is below 30: b =
                    // 300 with max(tt, tb) = 12 gives 25. Otherwise it keeps c.
                    if (HotFinish)
                    {
                        defaultCurveY = MelvenixBucklingCurveEnum.a;
                        defaultCurveZ = MelvenixBucklingCurveEnum.a;
                    }
                    else if (!ThickWelds)
                    {
                        defaultCurveY = MelvenixBucklingCurveEnum.a0;
                        defaultCurveZ = MelvenixBucklingCurveEnum.a0;
                    }
                    else
                    {
                        b_on_t = b / Math.Max(tt, tb);
                        if (b_on_t < 30.0)
                        {
                            defaultCurveY = MelvenixBucklingCurveEnum.b;
                            defaultCurveZ = MelvenixBucklingCurveEnum.b;
                        }
                    }
                }
                else if (Pipe)
                {
                    // Pipes get curve a on both axes. Angles, T-shapes and channels get b, and
                    // every other section gets c.
                    defaultCurveY = MelvenixBucklingCurveEnum.a;
                    defaultCurveZ = MelvenixBucklingCurveEnum.a;
                }
                else if (Lsec || Tshape || Channel)
                {
                    defaultCurveY = MelvenixBucklingCurveEnum.b;
                    defaultCurveZ = MelvenixBucklingCurveEnum.b;
                }
                else
                {
                    defaultCurveY = MelvenixBucklingCurveEnum.c;
                    defaultCurveZ = MelvenixBucklingCurveEnum.c;
                }
                if (memberOptions.yBucklingCurve == 4)
                {
                    bucklingCurveY = defaultCurveY;
                }
                if (memberOptions.zBucklingCurve == 4)
                {
                    bucklingCurveZ = defaultCurveZ;
                }
            }
            // The preset lambda_o and alpha values are replaced by the table call, because a
            // method that returns normally always assigns its out arguments.
            lambda_oY = 0;
            lambda_oZ = 0;
            alphaY = 1.4142;
            alphaZ = 1.4142;
            Rules.MELVENIX_Table1_BucklingCurveData_OK(bucklingCurveY, out lambda_oY, out alphaY);
            Rules.MELVENIX_Table1_BucklingCurveData_OK(bucklingCurveZ, out lambda_oZ, out alphaZ);
            return true;
        }

        /// <summary>
        /// Turns the elastic stresses into critical axial and bending stresses. It also records as
        /// text which elastic mode governs.
        /// </summary>
        public static bool Critical_stress(ref string formula_sigma_a_cr
            , ref double fy
            , ref double sigmaECy
            , ref double sigmaECz
            , ref double sigmaETy
            , ref double sigmaETz
            , ref double sigmaETF
            , ref double sigmaEVmin
            , ref MelvenixBucklingCurveEnum bucklingCurveY
            , ref MelvenixBucklingCurveEnum bucklingCurveZ
            , ref double lambda_oY
            , ref double lambda_oZ
            , ref double alphaY
            , ref double alphaZ
            , ref double sigma_a_cr
            , ref double sigma_b_cr
            , ref double lambdaY
            , ref double lambdaZ
            , ref double lambdaEV
            , ref double sigmaEminY
            , ref double sigmaEminZ
            , ref double alphaEV
            , ref double k_lambdaY
            , ref double k_lambdaZ
            , ref double k_lambdaEV
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The governing elastic stress of each axis is the least of its column, torsional and
            // column-torsional stresses.
            sigmaEminY = Math.Min(sigmaECy, Math.Min(sigmaETy, sigmaETF));
            sigmaEminZ = Math.Min(sigmaECz, Math.Min(sigmaETz, sigmaETF));
            // The lateral-torsional factor uses the larger of the two alpha values, and it is
            // paired with lambda_oZ when the factor is computed below.
            alphaEV = Math.Max(alphaY, alphaZ);
            Rules.ReducedSlendernessLambda(fy, sigmaEminY, out lambdaY);
            Rules.ReducedSlendernessLambda(fy, sigmaEminZ, out lambdaZ);
            Rules.ReducedSlendernessLambda(fy, sigmaEVmin, out lambdaEV);
            Rules.ElastoPlasticBucklingFactor(lambdaY, lambda_oY, alphaY, out k_lambdaY);
            Rules.ElastoPlasticBucklingFactor(lambdaZ, lambda_oZ, alphaZ, out k_lambdaZ);
            Rules.ElastoPlasticBucklingFactor(lambdaEV, lambda_oZ, alphaEV, out k_lambdaEV);
            // For curve c the factors are replaced by a two-branch form. Above lambda_o the
            // elastic stress itself is used. Otherwise the stress is (1 − fy/(4σE))·fy. For
            // example, fy = 355 and σE = 710 give 0.875·355 ≈ 310.6, so k = 0.875.
            if (bucklingCurveY == MelvenixBucklingCurveEnum.c)
            {
                if (lambdaY > lambda_oY)
                {
                    sigma_a_cr = sigmaEminY;
                    k_lambdaY = sigma_a_cr / fy;
                }
                else
                {
                    sigma_a_cr = (1.0 - fy / (4.0 * sigmaEminY)) * fy;
                    k_lambdaY = sigma_a_cr / fy;
                }
            }
            if (bucklingCurveZ == MelvenixBucklingCurveEnum.c)
            {
                if (lambdaZ > lambda_oZ)
                {
                    sigma_a_cr = sigmaEminZ;
                    k_lambdaZ = sigma_a_cr / fy;
                }
                else
                {
                    // Here the factor is formed directly, without the multiply by fy, which gives
                    // the same k as the ratio form used for y.
                    k_lambdaZ = 1.0 - fy / (4.0 * sigmaEminZ);
                }
                // Under curve c for z, the lateral-torsional factor follows the same two-branch
                // rule, compared against lambda_oZ.
                if (lambdaEV > lambda_oZ)
                {
                    sigma_a_cr = sigmaEVmin;
                    k_lambdaEV = sigma_a_cr / fy;
                }
                else
                {
                    k_lambdaEV = 1.0 - fy / (4.0 * sigmaEVmin);
                }
            }
            // sigma_a_cr is set from the smaller axial factor, so values assigned inside the curve
            // c branches survive only through the k factors. For example, k_lambdaY = 0.8,
            // k_lambdaZ = 0.7 and fy = 355 give 248.5.
            sigma_a_cr = Math.Min(k_lambdaY, k_lambdaZ) * fy;
            sigma_b_cr = k_lambdaEV * fy;
            // The label follows the axis with the smaller factor, with y chosen on a tie. It then
            // names the smallest of that axis's elastic stresses, and ties go to the first label
            // tested.
            if (k_lambdaY <= k_lambdaZ)
            {
                if (sigmaECy <= Math.Min(sigmaETy, sigmaETF))
                {
                    formula_sigma_a_cr = "MELVENIX-CG-0128 Sec.3 [5.3.2] Elastic lateral buckling";
                }
                else if (sigmaETy <= sigmaETF)
                {
                    formula_sigma_a_cr = "MELVENIX-CG-0128 Sec.3 [5.3.2] Elastic torsional buckling";
                }
                else
                {
                    formula_sigma_a_cr = "MELVENIX-CG-0128 Sec.3 [5.3.2] Elastic column-torsional buckling";
                }
            }
            else if (sigmaECz <= Math.Min(sigmaETz, sigmaETF))
            {
                formula_sigma_a_cr = "MELVENIX-CG-0128 Sec.3 [5.3.2] Elastic lateral buckling";
            }
            else if (sigmaETz <= sigmaETF)
            {
                formula_sigma_a_cr = "MELVENIX-CG-0128 Sec.3 [5.3.2] Elastic torsional buckling";
            }
            else
            {
                formula_sigma_a_cr = "MELVENIX-CG-0128 Sec.3 [5.3.2] Elastic column-torsional buckling";
            }
            return true;
        }

        /// <summary>
        /// Computes the usage factors and divides them by the permissible values. A positive
        /// sigma_av counts as compression.
        /// </summary>
        public static bool Usage_factors(ref double ufAllowableAxialCompression
            , ref double ufAllowableAxialTension
            , ref double ufAllowableCombinedCompression
            , ref double fy
            , ref double sigmaEVmin
            , ref double sigma_av
            , ref double sigma_by
            , ref double sigma_bz
            , ref double sigma_a_cr
            , ref double sigma_b_cr
            , ref double sigmaEminY
            , ref double sigmaEminZ
            , ref double axialCompressionUsage
            , ref double axialTensionUsage
            , ref double combinedAxialAndBendingUsage
            , ref double sigma_E
            , ref double ufAxialCompressionOnAllowable
            , ref double ufCombiCompressionOnAllowable
            , ref double ufAxialTensionOnAllowable
            , ref double ufCombiTensionOnAllowable
            , ref double maxCombinedTensionStress
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ufAxialCompressionOnAllowable = 0.0;
            ufCombiCompressionOnAllowable = 0.0;
            ufAxialTensionOnAllowable = 0.0;
            ufCombiTensionOnAllowable = 0.0;
            // Worked example: sigma_av = 100, sigma_a_cr = 200, sigma_E = 400, sigma_by = 50,
            // sigma_b_cr = 250, sigma_bz = 30 and fy = 355. The axial usage is 0.5. The combined
            // usage is 0.5 + 50/(0.75·250) + 30/(0.75·355) ≈ 0.879, which over 0.90 gives about
            // 0.977.
            axialCompressionUsage = sigma_av / sigma_a_cr;
            // sigma_E is the least elastic stress over all modes. It sets the amplification 1/(1 −
            // sigma_av/sigma_E) applied to both bending terms. The z term divides by fy instead of
            // a critical stress.
            sigma_E = Math.Min(sigmaEminY, Math.Min(sigmaEminZ, sigmaEVmin));
            combinedAxialAndBendingUsage = axialCompressionUsage + sigma_by / ((1.0 - sigma_av / sigma_E) * sigma_b_cr) + sigma_bz / ((1.0 - sigma_av / sigma_E) * fy);
            // Negative usages, as under tension, are clamped to zero. The clamp comes after the
            // combined value has already used the unclamped axial term.
            if (axialCompressionUsage < 0.0)
            {
                axialCompressionUsage = 0.0;
            }
            if (combinedAxialAndBendingUsage < 0.0)
            {
                combinedAxialAndBendingUsage = 0.0;
            }
            if (sigma_av >= 0.0)
            {
                ufAxialCompressionOnAllowable = axialCompressionUsage / ufAllowableAxialCompression;
            }
            else
            {
                // Under tension, the axial tension usage is |sigma_av|/fy. Otherwise
                // axialTensionUsage keeps its loop default of zero unless the fibre check below
                // sets it.
                axialTensionUsage = Math.Abs(sigma_av) / fy;
                ufAxialTensionOnAllowable = axialTensionUsage / ufAllowableAxialTension;
            }
            ufCombiCompressionOnAllowable = combinedAxialAndBendingUsage / ufAllowableCombinedCompression;
            // Tension on the extreme fibre is −sigma_av plus both bending stresses. For example,
            // sigma_av = −50, sigma_by = 40 and sigma_bz = 0 give 90. With fy = 355 the usage is
            // about 0.254, and over 0.85 it is about 0.298. In the compression example above the
            // sum is −20, so the tension factors stay zero.
            maxCombinedTensionStress = -sigma_av + Math.Abs(sigma_by) + Math.Abs(sigma_bz);
            if (maxCombinedTensionStress > 0.0)
            {
                axialTensionUsage = maxCombinedTensionStress / fy;
                ufCombiTensionOnAllowable = axialTensionUsage / ufAllowableAxialTension;
                // A positive fibre tension replaces the pure axial tension factor, so the stored
                // tension factor always reflects the bending-inclusive check when one exists.
                ufAxialTensionOnAllowable = ufCombiTensionOnAllowable;
            }
            return true;
        }

        /// <summary>
        /// Writes every value computed in the current pass into the result at iPosition, as float,
        /// and advances the cursor. Upper-bound flags are always false. Moments and labels reflect
        /// the member-wide choices and, for the moments, any overwrite made in Stress_calculation.
        /// </summary>
        public static bool Store_results(ref ListMelvenixPillarBucklingPositionResults posResults
            , ref double gammaM
            , ref double MyMax
            , ref double MzMax
            , ref double T_Max
            , ref string formula_sigma_a_cr
            , ref string bendingOptionUsedForMy
            , ref string bendingOptionUsedForMz
            , ref double L
            , ref double f_endY
            , ref double f_endZ
            , ref int positionCount
            , ref int iPosition
            , ref double ufAllowableAxialCompression
            , ref double ufAllowableAxialTension
            , ref double ufAllowableCombinedCompression
            , ref double E
            , ref double fy
            , ref double vPoisson
            , ref double Cwarp
            , ref double Isv
            , ref double twGeomReqValue
            , ref double tfGeomReqValue
            , ref double bfGeomReqValue
            , ref double twGeomReqLowerBound
            , ref double tfGeomReqLowerBound
            , ref double bfGeomReqLowerBound
            , ref bool twLowerBoundIsSet
            , ref bool tfLowerBoundIsSet
            , ref bool bfLowerBoundIsSet
            , ref double sigmaECy
            , ref double sigmaECz
            , ref double Ipol
            , ref double sigmaETy
            , ref double sigmaETz
            , ref double sigmaECmin
            , ref double sigmaETmin
            , ref double sigmaETF
            , ref double sigmaEVy
            , ref double sigmaEVz
            , ref double sigmaEVmin
            , ref double Zyc
            , ref double Zzc
            , ref double sigma_av
            , ref double sigma_by
            , ref double sigma_bz
            , ref double lambda_oY
            , ref double lambda_oZ
            , ref double alphaY
            , ref double alphaZ
            , ref double sigma_a_cr
            , ref double sigma_b_cr
            , ref double lambdaY
            , ref double lambdaZ
            , ref double lambdaEV
            , ref double sigmaEminY
            , ref double sigmaEminZ
            , ref double alphaEV
            , ref double k_lambdaY
            , ref double k_lambdaZ
            , ref double k_lambdaEV
            , ref double axialCompressionUsage
            , ref double axialTensionUsage
            , ref double combinedAxialAndBendingUsage
            , ref double ufAxialCompressionOnAllowable
            , ref double ufCombiCompressionOnAllowable
            , ref double ufAxialTensionOnAllowable
            , ref MelvenixPillarBucklingPositionResults posResult
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Writes only while the cursor is below positionCount. Otherwise it prints an index
            // message to the console, leaves the cursor unchanged and still returns true.
            if (iPosition < positionCount)
            {
                posResult = posResults[iPosition];
                // The cursor advances before the fields are filled, so the next pass reads the
                // next profile in Initialize_section_properties.
                iPosition = iPosition + 1;
                posResult.ufAxialCompression = Convert.ToSingle(axialCompressionUsage);
                posResult.ufCombinedBending = Convert.ToSingle(combinedAxialAndBendingUsage);
                // ufCombinedTension receives axialTensionUsage, which holds the fibre-tension
                // usage when that was positive and the pure axial value otherwise.
                posResult.ufCombinedTension = Convert.ToSingle(axialTensionUsage);
                posResult.ufAxialOnAllowable = Convert.ToSingle(ufAxialCompressionOnAllowable);
                posResult.ufCombinedOnAllowable = Convert.ToSingle(ufCombiCompressionOnAllowable);
                posResult.ufAxialTensionOnAllowable = Convert.ToSingle(ufAxialTensionOnAllowable);
                posResult.tw_value = Convert.ToSingle(twGeomReqValue);
                posResult.tw_lower_bound = Convert.ToSingle(twGeomReqLowerBound);
                posResult.tw_lower_bound_set = twLowerBoundIsSet;
                posResult.tw_upper_bound_set = false;
                posResult.tf_value = Convert.ToSingle(tfGeomReqValue);
                posResult.tf_lower_bound = Convert.ToSingle(tfGeomReqLowerBound);
                posResult.tf_lower_bound_set = tfLowerBoundIsSet;
                posResult.tf_upper_bound_set = false;
                posResult.bf_value = Convert.ToSingle(bfGeomReqValue);
                posResult.bf_lower_bound = Convert.ToSingle(bfGeomReqLowerBound);
                posResult.bf_lower_bound_set = bfLowerBoundIsSet;
                posResult.bf_upper_bound_set = false;
                posResult.fy = Convert.ToSingle(fy);
                posResult.E = Convert.ToSingle(E);
                posResult.poisson = Convert.ToSingle(vPoisson);
                posResult.gammaM = Convert.ToSingle(gammaM);
                posResult.Cwarp = Convert.ToSingle(Cwarp);
                posResult.Isv = Convert.ToSingle(Isv);
                posResult.L = Convert.ToSingle(L);
                posResult.f_endY = Convert.ToSingle(f_endY);
                posResult.f_endZ = Convert.ToSingle(f_endZ);
                posResult.ufAllowableAxial = Convert.ToSingle(ufAllowableAxialCompression);
                posResult.ufAllowableTension = Convert.ToSingle(ufAllowableAxialTension);
                posResult.ufAllowableCombined = Convert.ToSingle(ufAllowableCombinedCompression);
                posResult.sigmaECy = Convert.ToSingle(sigmaECy);
                posResult.sigmaECz = Convert.ToSingle(sigmaECz);
                posResult.Ipol = Convert.ToSingle(Ipol);
                posResult.sigmaETy = Convert.ToSingle(sigmaETy);
                posResult.sigmaETz = Convert.ToSingle(sigmaETz);
                posResult.sigmaECmin = Convert.ToSingle(sigmaECmin);
                posResult.sigmaETmin = Convert.ToSingle(sigmaETmin);
                posResult.sigmaETF = Convert.ToSingle(sigmaETF);
                posResult.sigmaEVy = Convert.ToSingle(sigmaEVy);
                posResult.sigmaEVz = Convert.ToSingle(sigmaEVz);
                posResult.sigmaEVmin = Convert.ToSingle(sigmaEVmin);
                posResult.Zyc = Convert.ToSingle(Zyc);
                posResult.Zzc = Convert.ToSingle(Zzc);
                posResult.sigma_av = Convert.ToSingle(sigma_av);
                posResult.sigma_by = Convert.ToSingle(sigma_by);
                posResult.sigma_bz = Convert.ToSingle(sigma_bz);
                posResult.lambda_oY = Convert.ToSingle(lambda_oY);
                posResult.lambda_oZ = Convert.ToSingle(lambda_oZ);
                posResult.alphaY = Convert.ToSingle(alphaY);
                posResult.alphaZ = Convert.ToSingle(alphaZ);
                posResult.sigma_a_cr = Convert.ToSingle(sigma_a_cr);
                posResult.sigma_b_cr = Convert.ToSingle(sigma_b_cr);
                posResult.lambdaY = Convert.ToSingle(lambdaY);
                posResult.lambdaZ = Convert.ToSingle(lambdaZ);
                posResult.lambdaEV = Convert.ToSingle(lambdaEV);
                posResult.sigmaEminY = Convert.ToSingle(sigmaEminY);
                posResult.sigmaEminZ = Convert.ToSingle(sigmaEminZ);
                posResult.alphaEV = Convert.ToSingle(alphaEV);
                posResult.k_lambdaY = Convert.ToSingle(k_lambdaY);
                posResult.k_lambdaZ = Convert.ToSingle(k_lambdaZ);
                posResult.k_lambdaEV = Convert.ToSingle(k_lambdaEV);
                posResult.MyMax = Convert.ToSingle(MyMax);
                posResult.MzMax = Convert.ToSingle(MzMax);
                posResult.T_Max = Convert.ToSingle(T_Max);
                posResult.formula_sigma_a_cr = formula_sigma_a_cr;
                posResult.optionUsedForBendingY = bendingOptionUsedForMy;
                posResult.optionUsedForBendingZ = bendingOptionUsedForMz;
            }
            else
            {
                System.Console.WriteLine("Error in index: " + iPosition.ToString() + " is not less than " + positionCount.ToString());
            }
            return true;
        }

        /// <summary>
        /// Driver for one member. memberLoads gives one load per position, profileDataPosList the
        /// section at each position, posResults receives the results, and globalOptions may
        /// override the permissible factors. The member-wide steps run once, in fixed order,
        /// because each reads what the one before wrote. Then each load runs the per-position
        /// chain.
        /// </summary>
        public static bool RunLinkCompiled(ref ListMelvenixPillarBucklingPositionLoads memberLoads
            , ref MelvenixPillarBucklingMemberOptions memberOptions
            , ref ListMelvenixPillarBucklingPositionResults posResults
            , ref ListMelvenixPillarBucklingMemberProfile profileDataPosList
            , ref MelvenixPillarBucklingGeneralOptions globalOptions
            , ref bool isUls
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when no service is passed, and every step receives the
            // result.
            Service = Service ?? GlobalService;
            // Values declared here persist across loop passes: section data, moments, labels,
            // permissible factors and the iPosition cursor.
            MelvenixPillarBucklingMemberProfile profileData = default;
            double gammaM = default;
            bool localBendingMomentY = default;
            bool localBendingMomentZ = default;
            bool withinMiddleThirdY = default;
            bool withinMiddleThirdZ = default;
            double My0 = default;
            double My1 = default;
            double My025 = default;
            double My05 = default;
            double My075 = default;
            double MyMax = default;
            double Mz0 = default;
            double Mz1 = default;
            double Mz025 = default;
            double Mz05 = default;
            double Mz075 = default;
            double MzMax = default;
            double x025 = default;
            double x05 = default;
            double x075 = default;
            double T_Max = default;
            double MyMiddleThird = default;
            double MzMiddleThird = default;
            double MzmaxTmp = default;
            string formula_sigma_a_cr = "";
            string bendingOptionUsedForMy = "";
            string bendingOptionUsedForMz = "";
            string MaxWithinWholeLText = "";
            string MaxInMiddleThirdText = "";
            string MomInCurrentPointText = "";
            double memberLengthY = default;
            double memberLengthZ = default;
            double L = default;
            double f_endY = default;
            double f_endZ = default;
            bool HotFinish = default;
            bool ThickWelds = default;
            bool FlameCutFlanges = default;
            bool weldedNotRolled = default;
            double A = default;
            double yo = default;
            double zo = default;
            double It = default;
            double Iy = default;
            double Iz = default;
            double Iw = default;
            double ho = default;
            double Wy = default;
            double Wz = default;
            double Wt = default;
            double Wply = default;
            double Wplz = default;
            double Iyz = default;
            double eNy = default;
            double eNz = default;
            double Awy = default;
            double Awz = default;
            double Diam = default;
            double twall = default;
            double b = default;
            double h = default;
            double tw = default;
            double t = default;
            double d = default;
            double bt = default;
            double bb = default;
            double tt = default;
            double tb = default;
            double fr = default;
            double bbeff = default;
            double bteff = default;
            double cWeb = default;
            double cFl = default;
            int positionCount = 0;
            int iPosition = 0;
            double ufAllowableAxialCompression = default;
            double ufAllowableAxialTension = default;
            double ufAllowableCombinedCompression = default;
            int condition = 0;
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Declare_and_initialize()
            Declare_and_initialize(ref gammaM, ref MaxWithinWholeLText, ref MaxInMiddleThirdText, ref MomInCurrentPointText
                , Service);
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Buckling_length__KL_and_f_end_factors()
            Buckling_length__KL_and_f_end_factors(ref memberOptions, ref memberLengthY, ref memberLengthZ, ref L, ref f_endY
                , ref f_endZ, Service);
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Flange_Support_spacing_and_fabrication_methods()
            Flange_Support_spacing_and_fabrication_methods(ref memberOptions, ref HotFinish, ref ThickWelds, ref FlameCutFlanges
                , ref weldedNotRolled
                , Service);
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Bending_moment_option()
            Bending_moment_option(ref memberOptions, ref localBendingMomentY, ref localBendingMomentZ, ref withinMiddleThirdY, ref withinMiddleThirdZ, ref bendingOptionUsedForMy, ref bendingOptionUsedForMz, ref MaxWithinWholeLText, ref MaxInMiddleThirdText, ref MomInCurrentPointText
                , ref f_endY, ref f_endZ, Service);
            int loadIndex;
            int loadCount;
            ListMelvenixPillarBucklingPositionLoads TempVar0 = default;
            // The load list goes through a local and is assigned back after the call, so whatever
            // the callee leaves in its ref argument becomes memberLoads for the loop.
            TempVar0 = memberLoads;
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Call_CDNV_PillarBuckling_FindMaxMoments_Task()
            Call_CDNV_PillarBuckling_FindMaxMoments_Task(ref My0, ref My1, ref My025, ref My05, ref My075, ref MyMax, ref Mz0, ref Mz1, ref Mz025, ref Mz05, ref Mz075, ref MzMax, ref x025, ref x05, ref x075, ref T_Max, ref MyMiddleThird, ref MzMiddleThird, ref MzmaxTmp
                , ref TempVar0, Service);
            memberLoads = TempVar0;
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Initialize_position_loop()
            Initialize_position_loop(ref memberLoads, ref posResults, ref positionCount, ref iPosition, Service);
            //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.GetAllowableFromCondition()
            GetAllowableFromCondition(ref posResults, ref globalOptions, ref positionCount, ref iPosition, ref ufAllowableAxialCompression, ref ufAllowableAxialTension, ref ufAllowableCombinedCompression, ref condition
                , Service);
            // loadCount is fixed on entry, and the loop runs once per load even when fewer results
            // exist. iPosition, not loadIndex, selects the profile and result entries, and it
            // advances only when a result is stored.
            for (loadCount = memberLoads.Count, loadIndex = 0; loadIndex < loadCount; loadIndex++)
            {
                MelvenixPillarBucklingPositionLoad load = default;
                load = memberLoads[loadIndex];
                // Everything declared inside the loop restarts from its default on each pass, so
                // no flag, stress or usage leaks from one position to the next.
                bool doubleSym = false;
                bool singleSym = false;
                bool IorH = false;
                bool Channel = false;
                bool Box = false;
                bool Pipe = false;
                bool Bar = false;
                bool Lsec = false;
                bool Tshape = false;
                bool General = false;
                double NEd = default;
                double VyEd = default;
                double VzEd = default;
                double TEd = default;
                double MyEd = default;
                double MzEd = default;
                double E = default;
                double fy = default;
                double epsilon = default;
                double vPoisson = default;
                double G_module = default;
                bool sectP = default;
                bool sectI = default;
                bool sectL = default;
                bool sectB = default;
                bool sectA = default;
                bool sectC = default;
                double Cwarp = default;
                double Isv = default;
                double r_middle = default;
                double b_f = default;
                double t_f = default;
                // theta stays zero unless the section is an angle.
                double theta = 0.0;
                double MyEd_tmp = default;
                double MzEd_tmp = default;
                double tmp = default;
                double twGeomReqValue = default;
                double tfGeomReqValue = default;
                double bfGeomReqValue = default;
                double twGeomReqLowerBound = default;
                double tfGeomReqLowerBound = default;
                double bfGeomReqLowerBound = default;
                bool twLowerBoundIsSet = false;
                bool tfLowerBoundIsSet = false;
                bool bfLowerBoundIsSet = false;
                double hw = default;
                double Cw = default;
                double Cf = default;
                double bf_out = default;
                double bf = default;
                double sigmaECy = default;
                double sigmaECz = default;
                double Ipol = default;
                double sigmaETy = default;
                double sigmaETz = default;
                double sigmaECmin = default;
                double sigmaETmin = default;
                double sigmaETF = default;
                double sigmaEVy = default;
                double sigmaEVz = default;
                double sigmaEVmin = default;
                double Zyc = default;
                double Zzc = default;
                double c_param_y = default;
                double c_param_z = default;
                double sigma_av = default;
                double sigma_by = default;
                double sigma_bz = default;
                // These initial curves are always replaced in Buckling_curve_, which assigns both
                // curves on every call.
                MelvenixBucklingCurveEnum bucklingCurveY = MelvenixBucklingCurveEnum.a;
                MelvenixBucklingCurveEnum bucklingCurveZ = MelvenixBucklingCurveEnum.a;
                MelvenixBucklingCurveEnum defaultCurveY = MelvenixBucklingCurveEnum.a;
                MelvenixBucklingCurveEnum defaultCurveZ = MelvenixBucklingCurveEnum.a;
                double h_on_b = default;
                double b_on_t = default;
                double lambda_oY = default;
                double lambda_oZ = default;
                double alphaY = default;
                double alphaZ = default;
                double sigma_a_cr = default;
                double sigma_b_cr = default;
                double lambdaY = default;
                double lambdaZ = default;
                double lambdaEV = default;
                double sigmaEminY = default;
                double sigmaEminZ = default;
                double alphaEV = default;
                double k_lambdaY = default;
                double k_lambdaZ = default;
                double k_lambdaEV = default;
                double axialCompressionUsage = default;
                double axialTensionUsage = default;
                double combinedAxialAndBendingUsage = default;
                double sigma_E = default;
                double ufAxialCompressionOnAllowable = default;
                double ufCombiCompressionOnAllowable = default;
                double ufAxialTensionOnAllowable = default;
                double ufCombiTensionOnAllowable = default;
                double maxCombinedTensionStress = default;
                // posResult is filled in Store_results.
                MelvenixPillarBucklingPositionResults posResult = default;
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Initialize_section_properties()
                Initialize_section_properties(ref profileDataPosList, ref profileData, ref A, ref yo, ref zo, ref It, ref Iy, ref Iz, ref Iw
                    , ref ho, ref Wy, ref Wz, ref Wt, ref Wply, ref Wplz, ref Iyz, ref eNy, ref eNz, ref Awy
                    , ref Awz, ref Diam, ref twall, ref b, ref h, ref tw, ref t, ref d, ref bt, ref bb
                    , ref tt, ref tb, ref fr, ref bbeff, ref bteff, ref cWeb, ref cFl, ref iPosition, Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Symmetry_and_profile_type_init()
                Symmetry_and_profile_type_init(ref profileData, ref tw, ref bt, ref bb, ref tt, ref tb, ref doubleSym, ref singleSym
                    , ref IorH, ref Channel, ref Box, ref Pipe, ref Bar, ref Lsec, ref Tshape, ref General
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Get_position_load()
                Get_position_load(ref load, ref NEd, ref VyEd, ref VzEd, ref TEd, ref MyEd, ref MzEd
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Get_sectionmaterial()
                Get_sectionmaterial(ref profileData, ref E, ref fy, ref epsilon, ref vPoisson, ref G_module
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Prepare_section_calc()
                Prepare_section_calc(ref IorH, ref Channel, ref Box, ref Pipe, ref Bar, ref Lsec, ref sectP, ref sectI, ref sectL, ref sectB, ref sectA, ref sectC
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Profile_specific_calculations()
                Profile_specific_calculations(ref profileData, ref My0, ref My1, ref My025, ref My05, ref My075, ref MyMax, ref Mz0, ref Mz1, ref Mz025, ref Mz05, ref Mz075, ref MzMax, ref Iy, ref Iz, ref Wy, ref Wz, ref Diam, ref twall, ref b, ref h, ref tw, ref t, ref d, ref bt, ref bb, ref tt, ref tb, ref iPosition, ref doubleSym, ref Bar, ref Tshape, ref General, ref MyEd, ref MzEd, ref sectP, ref sectI, ref sectL, ref sectB, ref sectA, ref sectC, ref Cwarp, ref Isv, ref r_middle, ref b_f, ref t_f, ref theta, ref MyEd_tmp, ref MzEd_tmp, ref tmp
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Geometry_check()
                Geometry_check(ref Diam, ref twall, ref b, ref h, ref tw, ref t, ref bt, ref bb, ref tt, ref tb, ref Tshape, ref epsilon, ref sectP, ref sectI, ref sectB, ref twGeomReqValue, ref tfGeomReqValue, ref bfGeomReqValue, ref twGeomReqLowerBound, ref tfGeomReqLowerBound, ref bfGeomReqLowerBound, ref twLowerBoundIsSet, ref tfLowerBoundIsSet, ref bfLowerBoundIsSet, ref hw, ref Cw, ref Cf, ref bf_out, ref bf
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Buckling_modes_and_capacity()
                Buckling_modes_and_capacity(ref memberLengthY, ref memberLengthZ, ref f_endY, ref f_endZ, ref A, ref yo, ref zo, ref Iy, ref Iz, ref Wy, ref Wz, ref E, ref vPoisson, ref G_module, ref Cwarp, ref Isv, ref sigmaECy, ref sigmaECz, ref Ipol, ref sigmaETy, ref sigmaETz, ref sigmaECmin, ref sigmaETmin, ref sigmaETF, ref sigmaEVy, ref sigmaEVz, ref sigmaEVmin, ref Zyc, ref Zzc, ref c_param_y, ref c_param_z
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Stress_calculation()
                Stress_calculation(ref localBendingMomentY, ref localBendingMomentZ, ref withinMiddleThirdY, ref withinMiddleThirdZ, ref MyMax, ref MzMax, ref MyMiddleThird, ref MzMiddleThird, ref A, ref Wy, ref Wz, ref NEd, ref MyEd, ref MzEd, ref sigma_av, ref sigma_by, ref sigma_bz
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Buckling_curve_()
                Buckling_curve_(ref memberOptions, ref HotFinish, ref ThickWelds, ref FlameCutFlanges, ref weldedNotRolled, ref b, ref d, ref tt, ref tb, ref IorH, ref Channel, ref Box, ref Pipe, ref Lsec, ref Tshape, ref bf, ref bucklingCurveY, ref bucklingCurveZ, ref defaultCurveY, ref defaultCurveZ, ref h_on_b, ref b_on_t, ref lambda_oY, ref lambda_oZ, ref alphaY, ref alphaZ
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Critical_stress()
                Critical_stress(ref formula_sigma_a_cr, ref fy, ref sigmaECy, ref sigmaECz, ref sigmaETy, ref sigmaETz, ref sigmaETF, ref sigmaEVmin, ref bucklingCurveY, ref bucklingCurveZ, ref lambda_oY, ref lambda_oZ, ref alphaY, ref alphaZ, ref sigma_a_cr, ref sigma_b_cr, ref lambdaY, ref lambdaZ, ref lambdaEV, ref sigmaEminY, ref sigmaEminZ, ref alphaEV, ref k_lambdaY, ref k_lambdaZ, ref k_lambdaEV
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Usage_factors()
                Usage_factors(ref ufAllowableAxialCompression, ref ufAllowableAxialTension, ref ufAllowableCombinedCompression, ref fy, ref sigmaEVmin, ref sigma_av, ref sigma_by, ref sigma_bz, ref sigma_a_cr, ref sigma_b_cr, ref sigmaEminY, ref sigmaEminZ, ref axialCompressionUsage, ref axialTensionUsage, ref combinedAxialAndBendingUsage, ref sigma_E, ref ufAxialCompressionOnAllowable, ref ufCombiCompressionOnAllowable, ref ufAxialTensionOnAllowable, ref ufCombiTensionOnAllowable, ref maxCombinedTensionStress
                    , Service);
                //!! Formula: CDNV_PillarBuckling_RunMELVENIX_CG0128_Task.Store_results()
                Store_results(ref posResults, ref gammaM, ref MyMax, ref MzMax, ref T_Max, ref formula_sigma_a_cr, ref bendingOptionUsedForMy, ref bendingOptionUsedForMz, ref L, ref f_endY, ref f_endZ, ref positionCount, ref iPosition, ref ufAllowableAxialCompression, ref ufAllowableAxialTension, ref ufAllowableCombinedCompression, ref E, ref fy, ref vPoisson, ref Cwarp, ref Isv, ref twGeomReqValue, ref tfGeomReqValue, ref bfGeomReqValue, ref twGeomReqLowerBound, ref tfGeomReqLowerBound, ref bfGeomReqLowerBound, ref twLowerBoundIsSet, ref tfLowerBoundIsSet, ref bfLowerBoundIsSet, ref sigmaECy, ref sigmaECz, ref Ipol, ref sigmaETy, ref sigmaETz, ref sigmaECmin, ref sigmaETmin, ref sigmaETF, ref sigmaEVy, ref sigmaEVz, ref sigmaEVmin, ref Zyc, ref Zzc, ref sigma_av, ref sigma_by, ref sigma_bz, ref lambda_oY, ref lambda_oZ, ref alphaY, ref alphaZ, ref sigma_a_cr, ref sigma_b_cr, ref lambdaY, ref lambdaZ, ref lambdaEV, ref sigmaEminY, ref sigmaEminZ, ref alphaEV, ref k_lambdaY, ref k_lambdaZ, ref k_lambdaEV, ref axialCompressionUsage, ref axialTensionUsage, ref combinedAxialAndBendingUsage, ref ufAxialCompressionOnAllowable, ref ufCombiCompressionOnAllowable, ref ufAxialTensionOnAllowable, ref posResult
                    , Service);
            }

            // Returns true whatever happened in the loop, including index messages from
            // Store_results.
            return true;
        }

        #endregion Task methods

    }
}
