/*
 * Holds alternative rule branches for internal pressure and cargo quantities. Each method tests a
 * chain of conditions and, only when every one holds, yields a value through out parameters: a
 * cargo mass M, an internal pressure pI with its static and dynamic parts, a scaled topside bottom
 * height, or a bulk cargo density rhoC. All methods share one shape. They read the tracing service
 * rts, record entry at service level 2, zero the outputs and set a per-branch Executed field. They
 * then evaluate a short-circuiting && chain whose helper calls also produce intermediate values,
 * and compute the result in a try whose exception is logged rather than rethrown. When a branch
 * returns false its outputs stay at zero, unless the last helper reached wrote them itself before
 * returning false.
 */
using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;

namespace Scripting
{
    #region RuleBase

    public partial class AllRuleBases
    {
        /// <summary>
        /// Yields the cargo mass M straight from compData.Mh through Mh_OK, for the notation,
        /// length and loading combinations tested below. There is no separate action step because
        /// Mh_OK already fills M.
        /// </summary>
        bool M_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double M)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            // Tracing is active only when the shared rts is set; level2 gates every trace call
            // below, so without rts the method runs untraced.
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            // Parameter names and values are passed as parallel arrays in signature order; keep
            // both arrays in step if the signature changes.
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, rlsdef, HSRDesignLoads });
            
			// FOR TRACING

            M = 0.0;
            // Set before the conditions run, so the field records that this branch was tried, not
            // that it succeeded.
            HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass3_Executed = true;
            // Because && binds tighter than ||, BC-B, BC-C or a ship under 150 m each qualify on
            // their own, while BC-A also needs a homogeneous loading condition. Every case also
            // requires that the design loads are not for section scantlings.
            flag =
            IsNotSectionScantlings_OK(HSRDesignLoads) &&
            ((IsBulkCarrierNotation_BC_B_OK(shipHM) ||
            IsBulkCarrierNotation_BC_C_OK(shipHM) ||
            IsShipLengthLessThan150m_OK(shipHM) ||
            IsBulkCarrierNotation_BC_A_OK(shipHM) && IsHomogenousLoadingCondition_OK(compLoad.LoadType))) &&
            Mh_OK(compData.Mh, out M);

            // FOR TRACING
            if (flag)
            {
                // No action follows the true log, since M came straight out of Mh_OK.
                if (level2)
                    _TrueLog();
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            // Outputs are reported on both the true and the false path, matching the
            // EnterPredicate call above.
            if (level2)
                rts.ExitPredicate(new string[] { "M" }, new object[] { M });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Branch for BC-A ships in alternate loading outside fatigue analysis; it combines two
        /// masses from the compartment data into M.
        /// </summary>
        bool M_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double M)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, rlsdef, HSRDesignLoads });
            
			// FOR TRACING

            M = 0.0;
            // Intermediate masses: MHc is filled from compData.Mhd and MVc from compData.Mh by the
            // helpers in the chain.
            double MVc = 0.0;
            double MHc = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = true;
            // Each helper runs only if all earlier ones passed, so MHc and MVc stay 0 when the
            // branch is rejected early.
            flag =
            IsNotSectionScantlings_OK(HSRDesignLoads) &&
            IsBulkCarrierNotation_BC_A_OK(shipHM) &&
            IsAlternateLoadingCondition_OK(compLoad.LoadType) &&
            IsNotFatigueAnalysis_OK(rlsdef) &&
            Mhd_OK(compData.Mhd, out MHc) &&
            Mh_OK(compData.Mh, out MVc);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();

                try
                {
                    // Adds a tenth of the Mh-based mass to the Mhd-based mass; for example MHc =
                    // 5000 and MVc = 20000 give M = 5000 + 2000 = 7000.
                    M = MHc + 0.1 * MVc;
                }
                catch (Exception e)
                {
                    // A failure here is logged, but flag stays true, so the caller receives true
                    // with M still 0.
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "M" }, new object[] { M });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Flooded-condition branch: the internal pressure is the larger of the flooding pressure
        /// Pfs + Pfd and, for watertight members only, a sea pressure over the depth D0.
        /// </summary>
        bool pInternalPressure_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            
			// FOR TRACING

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            // Working values filled through the out parameters of the helper chain; hDamage and
            // zInnerBottom are read from the cross-section dimensions first.
            double Pfs = 0.0;
            double Pfd = 0.0;
            double g = 0.0;
            double D0 = 0.0;
            double rho_seawater = 0.0;
            double pI_sea = 0.0;
            double hDamage = 0.0;
            double zInnerBottom = 0.0;
            // Set before the pre-action reads, so it is marked even if those reads throw.
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKFlooded_Executed = true;
            // Read before the chain because Pfs_OK and Pfd_OK need these values. If reading fails,
            // the exception is logged, both values stay 0, and the conditions are still evaluated
            // with those zeros.
            try
            {
                hDamage = prCSDimensions.hDamage;
                zInnerBottom = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }
            // g, rho_seawater and D0 come only from their helpers here. A false helper leaves its
            // value at 0 and also stops the chain before the action can use it.
            flag =
            IsFloodedSDCondition_OK(rlsdef) &&
            g_OK(HSRCommon, out g) &&
            rho_seawater_OK(HSRCommon, out rho_seawater) &&
            D0_OK(shipHM, out D0) &&
            Pfs_OK(shipHM, HSRCommon, hDamage, zl, isWaterTight, out Pfs) &&
            Pfd_OK(shipHM, compartment, HSRCommon, compLoad, x, yl, zl, hDamage, zInnerBottom, isWaterTight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pfd);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // Non-watertight members get no sea-pressure floor. For watertight ones,
                    // rho_seawater = 1.025, g = 9.81 and D0 = 20 give pI_sea of about 201.1.
                    if (isWaterTight)
                        pI_sea = rho_seawater * g * D0;
                    else
                        pI_sea = 0;
                    // pStatic is taken as pI - Pfd rather than Pfs, so pStatic + pDynamic equals
                    // pI even when the sea pressure governs. With Pfs = 100, Pfd = 30 and pI_sea =
                    // 201.1, the result is pI = 201.1, pStatic = 171.1 and pDynamic = 30.
                    pI = Math.Max(Pfs + Pfd, pI_sea);
                    pStatic = pI - Pfd;
                    pDynamic = Pfd;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            // pStatic and pDynamic are reported alongside pI, so traces show how the total was
            // split.
            if (level2)
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic});

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Liquid cargo during ballast water exchange: pI is the static plus dynamic liquid
        /// pressure, floored at zero.
        /// </summary>
        bool pInternalPressure_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            
			// FOR TRACING

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            double Pls = 0.0;
            double Pld = 0.0;
            double zInnerBottom = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = true;
            try
            {
                // Only the inner bottom height is needed here, for Pld_OK; on failure it stays 0
                // and the exception is logged.
                zInnerBottom = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }
            // Both the scenario and the load type must match before the pressure helpers run.
            flag =
            IsBallastWaterExchange_OK(rlsdef) &&
            IsLiquidCargo_OK(compLoad.LoadType) &&
            Pls_OK(shipHM, HSRCommon, compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out Pls) &&
            Pld_OK(shipHM, compartment, HSRCommon, compLoad, x, yl, zl, zInnerBottom, isWaterTight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pld);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // Only the total is clamped, while pStatic and pDynamic keep the raw helper
                    // values. With Pls = 10 and Pld = -25 the result is pI = 0, pStatic = 10 and
                    // pDynamic = -25, so the parts no longer sum to pI.
                    pI = Math.Max(Pls + Pld, 0);
                    pStatic = Pls;
                    pDynamic = Pld;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Same liquid cargo pressure as the ballast water exchange branch, but selected for the
        /// extreme seagoing scenario or an extended design assessment.
        /// </summary>
        bool pInternalPressure_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            
			// FOR TRACING

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            double Pls = 0.0;
            double Pld = 0.0;
            double zInnerBottom = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = true;
            try
            {
                zInnerBottom = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }
            // Either test suffices: an extended design assessment qualifies whatever rlsdef holds,
            // and the assessment is not examined once the scenario check passes.
            flag =
            (IsSeagoingExtremeCondition_OK(rlsdef) || assessment == AssessmentType.ExtDesignAssessment) &&
            IsLiquidCargo_OK(compLoad.LoadType) &&
            Pls_OK(shipHM, HSRCommon, compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out Pls) &&
            Pld_OK(shipHM, compartment, HSRCommon, compLoad, x, yl, zl, zInnerBottom, isWaterTight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pld);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // Negative totals become 0 while the two parts pass through unchanged, as in
                    // the other liquid branch.
                    pI = Math.Max(Pls + Pld, 0);
                    pStatic = Pls;
                    pDynamic = Pld;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Dry bulk cargo in the extreme seagoing scenario or an extended design assessment; the
        /// static and dynamic bulk pressures come from Pbs_OK and Pbd_OK.
        /// </summary>
        bool pInternalPressure_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            
			// FOR TRACING

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            double Pbs = 0.0;
            double Pbd = 0.0;
            double zInnerBottom = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = true;
            try
            {
                zInnerBottom = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }
            // The hold geometry inputs level1Pos, level2Pos and slope are passed here to the bulk
            // pressure helpers, whereas the liquid branches do not pass them on.
            flag =
            (IsSeagoingExtremeCondition_OK(rlsdef) || assessment == AssessmentType.ExtDesignAssessment) &&
            IsDryBulkCargo_OK(compLoad.LoadType) &&
            Pbs_OK(shipHM, compartment, compLoad, level1Pos, level2Pos, slope, zInnerBottom, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out Pbs) &&
            Pbd_OK(shipHM, compartment, compLoad, level1Pos, level2Pos, slope, zInnerBottom, x, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pbd);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // Pbs = 80 and Pbd = 25 give pI = 105, pStatic = 80 and pDynamic = 25; a
                    // negative sum would give pI = 0 with both parts unchanged.
                    pI = Math.Max(Pbs + Pbd, 0);
                    pStatic = Pbs;
                    pDynamic = Pbd;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Branch whose condition is the constant true: it accepts any input and yields zero in all
        /// three outputs. Its parameters are read only for tracing.
        /// </summary>
        bool pInternalPressure_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            
			// FOR TRACING

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = true;
            // No helper is called, so no working values are computed on this branch.
            flag =
            true;

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    pI = 0.0;
                    pStatic = 0.0;
                    pDynamic = 0.0;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Accepts only a strictly positive height and returns it divided by 1000; a value of 0 or
        /// below fails and leaves zTSB at 0.
        /// </summary>
        bool zTopsideBottom_OK_Sub1(double zTopsideBottom, out double zTSB)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zTopsideBottom" }, new object[] { zTopsideBottom });
            
			// FOR TRACING

            zTSB = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = true;
            flag =
            zTopsideBottom > 0;

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // For example, 1500 gives 1.5.
                    zTSB = zTopsideBottom / 1000;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            // zTSB is reported as 0 when the height was rejected.
            if (level2)
                rts.ExitPredicate(new string[] { "zTSB" }, new object[] { zTSB });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Differs from Sub1 only in also accepting 0, which yields zTB = 0 with the branch true;
        /// negative values still fail.
        /// </summary>
        bool zTopsideBottom_OK_Sub2(double zTopsideBottom, out double zTB)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zTopsideBottom" }, new object[] { zTopsideBottom });
            
			// FOR TRACING

            zTB = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = true;
            flag =
            zTopsideBottom >= 0;

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // Same scaling as Sub1: 2250 gives 2.25.
                    zTB = zTopsideBottom / 1000;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "zTB" }, new object[] { zTB });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Returns the fixed density 3.0 for BC-A or BC-B ships when the compartment load gives no
        /// bulk cargo density and the hold is not loaded to the upper deck. deckHeightCL, rlsdef
        /// and HSRDesignLoads are only traced.
        /// </summary>
        bool RhoC_BC_A_and_BC_B_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double deckHeightCL, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double rhoC)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });
            
			// FOR TRACING

            rhoC = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo4_Executed = true;
            // The notation test is bracketed, so the || applies only between BC-A and BC-B, and
            // both of the other conditions are still required.
            flag =
            IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) &&
            (IsBulkCarrierNotation_BC_A_OK(shipHM) ||
            IsBulkCarrierNotation_BC_B_OK(shipHM)) &&
            IsNotBulkCargoDensitySpecified_OK(compLoad);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // A constant rather than a computed value; no density helper is called on this
                    // path.
                    rhoC = 3.0;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Counterpart of Sub1 for loads that do specify a bulk cargo density: rhoC is taken from
        /// RhoCSpecified_OK instead of the fixed value.
        /// </summary>
        bool RhoC_BC_A_and_BC_B_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double deckHeightCL, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double rhoC)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });
            
			// FOR TRACING

            rhoC = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo3_Executed = true;
            // RhoCSpecified_OK comes last, so rhoC is written only when every earlier condition
            // held. No action block follows, because the helper already fills rhoC.
            flag =
            IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) &&
            (IsBulkCarrierNotation_BC_A_OK(shipHM) ||
            IsBulkCarrierNotation_BC_B_OK(shipHM)) &&
            IsBulkCargoDensitySpecified_OK(compLoad) &&
            RhoCSpecified_OK(compLoad, out rhoC);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });

            // FOR TRACING

            return flag;
        }

        /// <summary>
        /// Derives the density as mass over volume for vertically distributed loads in fatigue
        /// analysis on BC-A or BC-B ships.
        /// </summary>
        bool RhoC_BC_A_and_BC_B_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zDeckHatch, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double rhoC)
        {
            // FOR TRACING
            bool flag = false;
            bool exhaustive = false;
            if (rts != null)
                exhaustive = rts.ExhaustiveEvaluation;
            bool level2 = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Level2);
            if (level2)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zDeckHatch", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, zDeckHatch, rlsdef, HSRDesignLoads });
            
			// FOR TRACING

            rhoC = 0.0;
            // Vh and Vhc are the two volume terms and Mh is the mass; each is filled by its own
            // helper in the chain.
            double Vhc = 0.0;
            double Vh = 0.0;
            double Mh = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo2_Executed = true;
            // LoadType is compared directly here rather than through a helper. The hatch length,
            // breadth and top from compData are multiplied by 1000 before being passed to Vhc_OK,
            // with TopOfHatch cast to double first, while zDeckHatch is passed unscaled.
            flag =
            compLoad.LoadType == CompLoadTypeEnum.VerticalDistributedLoad &&
            IsFatigueAnalysis_OK(rlsdef) &&
            (IsBulkCarrierNotation_BC_A_OK(shipHM) ||
            IsBulkCarrierNotation_BC_B_OK(shipHM)) &&
            Vh_OK(compData, zDeckHatch, out Vh) &&
            Vhc_OK(compData.LengthOfHatch * 1000, compData.BreadthOfHatch * 1000, zDeckHatch, ((double)compData.TopOfHatch * 1000), out Vhc) &&
            Mh_OK(compData.Mh, out Mh);

            // FOR TRACING
            if (flag)
            {
                if (level2)
                    _TrueLog();
                try
                {
                    // Mass over total volume: Mh = 15000, Vh = 4000 and Vhc = 1000 give rhoC =
                    // 15000 / 5000 = 3.0.
                    rhoC = Mh / (Vh + Vhc);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!flag)
            {
                if (level2)
                    _FalseLog();
                flag = false;
            }

            if (level2)
                rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });

            // FOR TRACING

            return flag;
        }
    }

    #endregion
}
