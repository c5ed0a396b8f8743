//------------------------ (do not edit above this line) ---------------------
// Description         : C# source file for MELVENIX_RV5_MinThickService_201807
// Rule file last saved: 04-May-2021 11:15
//------------------------ (do not edit below this line) ---------------------
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.PanelCalcComponent;
using GALDALOR.Nauticus.Common;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
	public partial class AllRuleBases
	{
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.Qwvneg_OK::Qwvneg_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        public bool Qwvneg_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Qwvneg)
        {
            bool Qwvneg_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});
            Qwvneg = 0d;
            double fqneg = 0d;
            double Cw = 0d;
            double B = 0d;
            double Cb = 0d;
            double fp = 0d;
            double factorR = 0d;
            CSRHLoadScenarioEnum load_scenario = (CSRHLoadScenarioEnum)0;
            double Qwv = 0d;
            double phil = 0d;
            double factorRlF = 0d;
            int factorToNormForce_n = 0;
            int n = 0;
            MessageLog messages = null;
            HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = true;
            try
            {
                load_scenario = (CSRHLoadScenarioEnum)((RLOAD_SCENARIO)(rlsdef)).loadScenario;
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            if (fqneg_OK(shipHM, dist_AP, rlsdef, assessment, out fqneg) && Cw_2024_OK(shipHM, HSRCommon, out Cw) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.VSHEARNEG, out fp) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out factorR))
            {
                Qwvneg_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalShearForceApplicable(load_scenario) && assessment == AssessmentType.Static)
                        Qwvneg = fp / factorR * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveShearForceSA(load_scenario, false, dist_AP);
                    else if (shipHM.DirectCalculatedLoads.HasData && flp_OK(shipHM, dist_AP, out phil))// '11. OK: direct calculations results avaliable: Qwv=fp · ℒ ·Qwv(LC=x, xdist)  
                    {
                        shipHM.Loads.CurrentCondition = LoadingTypeEnum.DirectLoadInput;
                        Qwvneg = phil * shipHM.DirectCalculatedLoads.Qwv(HSRLoadCaseEnum.VerticalShearWaveSA, dist_AP);
                    }
                    else if (shipHM.ApplicableRules.IsContainerWithS11A) // 'Container S11A added for PE Style rules 06.09.2010
                    {
                        # region S11A calc
                        n = 0;
                        x_OK(shipHM, dist_AP, out Qwv);
                        factorRlF = Qwv / shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
                        // 'C1 OR/BU (6.1.4.2)    
                        OBBEBEX_Pt5_Ch2_Sec3_2_2_4(n, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, 
                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, 
                            shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP
                            / 1000d, 
                            factorRlF, // the Ratio 
                            assessment, fp, out phil, out Qwvneg, out factorToNormForce_n, messages);
                        # endregion S11A calc
                    } // 'Container S11A added for PE Style rules 06.09.2010 End
                    else // '13.
                        Qwvneg = -0.52 * fqneg * fp * Cw * shipHM.MainDimensions.L * B * Cb;
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!Qwvneg_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                Qwvneg_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"Qwvneg"}, new System.Object[] {Qwvneg});
            return Qwvneg_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.Qwvneg_OK::Qwvneg_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.Qwvppos_OK::Qwvppos_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        private bool Qwvppos_OK(Ship shipHM, HSRCommonType HSRCommon, double x_pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwvppos)
        {
            bool Qwvppos_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "x_pos", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"}, new System.Object[] {shipHM, HSRCommon, x_pos, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment});
            Qwvppos = 0d;
            double Qwvpos = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = true;
            if (Qwvpos_OK(shipHM, HSRCommon, x_pos, rlsdef, HSRDesignLoads, assessment, out Qwvpos))
            {
                Qwvppos_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    Qwvppos = 0.4 * Qwvpos;
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!Qwvppos_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                Qwvppos_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"Qwvppos"}, new System.Object[] {Qwvppos});
            return Qwvppos_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.Qwvppos_OK::Qwvppos_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.ft1_OK::ft1_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        private bool ft1_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, out double ft1)
        {
            bool ft1_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "x_dist"}, new System.Object[] {shipHM, HSRCommon, x_dist});
            ft1 = 0d;
            double x = 0d;
            double pi = 0d;
            double shipLength = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = true;
            try
            {
                shipLength = shipHM.MainDimensions.L;
                ft1 = 0d;
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            if (x_OK(shipHM, x_dist, out x) && pi_OK(HSRCommon, out pi))
            {
                ft1_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    if (x >= 0d && x <= shipLength)
                        ft1 = Math.Abs(Math.Sin(2 * pi * x / shipLength)); // 'makes it impossible to have negative with sea
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!ft1_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                ft1_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"ft1"}, new System.Object[] {ft1});
            return ft1_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.ft1_OK::ft1_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.ft2_OK::ft2_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        private bool ft2_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, out double ft2)
        {
            bool ft2_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "x_dist"}, new System.Object[] {shipHM, HSRCommon, x_dist});
            ft2 = 0d;
            double x = 0d;
            double pi = 0d;
            double shipLength = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = true;
            try
            {
                shipLength = shipHM.MainDimensions.L;
                ft2 = 0d;
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            if (x_OK(shipHM, x_dist, out x) && pi_OK(HSRCommon, out pi))
            {
                ft2_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    if (x >= 0d && x <= shipLength)
                        ft2 = Math.Pow(Math.Sin(pi * x / shipLength), 2);
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!ft2_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                ft2_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"ft2"}, new System.Object[] {ft2});
            return ft2_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.ft2_OK::ft2_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.Mwt1_OK::Mwt1_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        private bool Mwt1_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Mwt1)
        {
            bool Mwt1_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads"}, new System.Object[] {shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads});
            Mwt1 = 0d;
            double Cw = 0d;
            double tlc = 0d;
            double B = 0d;
            double D = 0d;
            double Cb = 0d;
            double ft1 = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = true;
            if (Cw_2024_OK(shipHM, HSRCommon, out Cw) && Tlc_OK(rlsdef, out tlc) && B_OK(shipHM, out B) && D_OK(shipHM, out D) && Cb_OK(shipHM, out Cb) && ft1_OK(shipHM, HSRCommon, x_dist, out ft1))
            {
                Mwt1_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    Mwt1 = 0.4 * ft1 * Cw * Math.Sqrt(shipHM.MainDimensions.L / tlc) * Math.Pow(B, 2) * D * Cb; // '10.4.QM
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!Mwt1_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                Mwt1_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"Mwt1"}, new System.Object[] {Mwt1});
            return Mwt1_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.Mwt1_OK::Mwt1_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.Mwt2_OK::Mwt2_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        private bool Mwt2_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Mwt2)
        {
            bool Mwt2_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads"}, new System.Object[] {shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads});
            Mwt2 = 0d;
            double Cw = 0d;
            double B = 0d;
            double Cb = 0d;
            double ft2 = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = true;
            if (Cw_2024_OK(shipHM, HSRCommon, out Cw) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb) && ft2_OK(shipHM, HSRCommon, x_dist, out ft2))
            {
                Mwt2_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    Mwt2 = 0.22 * ft2 * Cw * shipHM.MainDimensions.L * Math.Pow(B, 2) * Cb; // '10.5.QM
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!Mwt2_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                Mwt2_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"Mwt2"}, new System.Object[] {Mwt2});
            return Mwt2_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.Mwt2_OK::Mwt2_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.Mwt_OK::Mwt_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
        public bool Mwt_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwt)
        {
            bool Mwt_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});
            Mwt = 0d;
            double fp = 0d;
            double Mwt1 = 0d;
            double Mwt2 = 0d;
            CSRHLoadScenarioEnum load_scenario = (CSRHLoadScenarioEnum)0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = true;
            try
            {
                load_scenario = (CSRHLoadScenarioEnum)((RLOAD_SCENARIO)(rlsdef)).loadScenario;
            }
            catch (Exception exception)
            {
                this._PreActionExceptionLog(exception);
            }
            if (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.TORSIONWAVEBENDNV, out fp) && Mwt1_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, out Mwt1) && Mwt2_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, out Mwt2))
            {
                Mwt_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedWaveTorsionMomentApplicable(load_scenario) && assessment == AssessmentType.Static)
                        Mwt = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveTorsionMomentSA(load_scenario, dist_AP);
                    else
                        Mwt = fp * (Mwt1 + Mwt2);
                    if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        if (assessment == AssessmentType.Static)
                            Mwt = Mwt * shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario);
                        else
                            Mwt = Mwt * shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP);
                    }
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!Mwt_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                Mwt_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"Mwt"}, new System.Object[] {Mwt});
            return Mwt_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.Mwt_OK::Mwt_OK
          
        #region Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.MwvLC_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool MwvLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double scalingFactorSag, 
            double scalingFactorHog, out double MwvLC)
        {
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            bool result = this.MwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out MwvLC);
            if (!result || showAllErrors)
                if (this.MwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out var MwvLC2) && !result) { MwvLC = MwvLC2; result = true; }
            return result;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.MwvLC_OK:
          
        #region Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.QwvLC_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool QwvLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double QwvLC)
        {
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            bool result = this.QwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out QwvLC);
            if (!result || showAllErrors)
                if (this.QwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out var QwvLC2) && !result) { QwvLC = QwvLC2; result = true; }
            return result;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.QwvLC_OK:
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.MwhLC_OK::MwhLC_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool MwhLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwhLC)
        {
            bool MwhLC_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});
            MwhLC = 0d;
            double fBeta = 0d;
            double Cwh = 0d;
            double Mwh = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = true;
            if (fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWH_OK(shipHM, dist_AP, rlsdef, assessment, out Cwh) && Mwh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwh))
            {
                MwhLC_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                        MwhLC = fBeta * shipHM.DirectCalculatedLoads.Mwh((int)rlsdef.dynLoadCaseNo, dist_AP);
                    else
                        MwhLC = fBeta * Cwh * Mwh;
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!MwhLC_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                MwhLC_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"MwhLC"}, new System.Object[] {MwhLC});
            return MwhLC_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.MwhLC_OK::MwhLC_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.MwtLC_OK::MwtLC_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool MwtLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwtLC)
        {
            bool MwtLC_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new System.Object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});
            MwtLC = 0d;
            double fBeta = 0d;
            double Mwt = 0d;
            double Cwt = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = true;
            if (fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWT_OK(shipHM, dist_AP, rlsdef, assessment, out Cwt) && Mwt_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwt))
            {
                MwtLC_OK = true;
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                        MwtLC = fBeta * shipHM.DirectCalculatedLoads.Mwt((int)rlsdef.dynLoadCaseNo, dist_AP);
                    else
                        MwtLC = fBeta * Cwt * Mwt;
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!MwtLC_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                MwtLC_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"MwtLC"}, new System.Object[] {MwtLC});
            return MwtLC_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.MwtLC_OK::MwtLC_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.IsHarbourSDCondition_OK::IsHarbourSDCondition_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool IsHarbourSDCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsHarbourSDCondition_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"rlsdef"}, new System.Object[] {rlsdef});
            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = true;
            if (IsHarbourSDCondition_OK = (rlsdef.loadScenario == 5))
            {
                if (serviceLevelDebug) this._TrueLog();
            }
            else if (!IsHarbourSDCondition_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                IsHarbourSDCondition_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[0], new System.Object[0]);
            return IsHarbourSDCondition_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.IsHarbourSDCondition_OK::IsHarbourSDCondition_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.IsSeagoingExtremeCondition_OK::IsSeagoingExtremeCondition_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool IsSeagoingExtremeCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsSeagoingExtremeCondition_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"rlsdef"}, new System.Object[] {rlsdef});
            HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = true;
            if (IsSeagoingExtremeCondition_OK = (rlsdef.loadScenario == 2 || rlsdef.loadScenario == 10 || rlsdef.loadScenario == 12 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 15))
            {
                if (serviceLevelDebug) this._TrueLog();
            }
            else if (!IsSeagoingExtremeCondition_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                IsSeagoingExtremeCondition_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[0], new System.Object[0]);
            return IsSeagoingExtremeCondition_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.IsSeagoingExtremeCondition_OK::IsSeagoingExtremeCondition_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.IsHarbourSCondition_OK::IsHarbourSCondition_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool IsHarbourSCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsHarbourSCondition_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"rlsdef"}, new System.Object[] {rlsdef});
            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = true;
            if (IsHarbourSCondition_OK = (rlsdef.loadScenario == 1 || rlsdef.loadScenario == 17))
            {
                if (serviceLevelDebug) this._TrueLog();
            }
            else if (!IsHarbourSCondition_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                IsHarbourSCondition_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[0], new System.Object[0]);
            return IsHarbourSCondition_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.IsHarbourSCondition_OK::IsHarbourSCondition_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.fnlvh_2024_OK::fnlvh_2024_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool fnlvh_2024_OK(out double fnlvh)
        {
            bool fnlvh_2024_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[0], new System.Object[0]);
            fnlvh = 0d;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = true;
            fnlvh_2024_OK = true;
            if (fnlvh_2024_OK)
            {
                if (serviceLevelDebug) this._TrueLog();
                try
                {
                    fnlvh = 1.0;
                }
                catch (Exception exception)
                {
                    this._TrueActionExceptionLog(exception);
                }
            }
            else if (!fnlvh_2024_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                fnlvh_2024_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[] {"fnlvh"}, new System.Object[] {fnlvh});
            return fnlvh_2024_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.fnlvh_2024_OK::fnlvh_2024_OK
          
        #region Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.fnlvs_2024_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool fnlvs_2024_OK(Ship shipHM, AssessmentType assessment, out double fnlvs)
        {
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            bool result = this.fnlvs_2024_OK_Sub1(shipHM, assessment, out fnlvs);
            if (!result || showAllErrors)
                if (this.fnlvs_2024_OK_Sub2(shipHM, assessment, out var fnlvs2) && !result) { fnlvs = fnlvs2; result = true; }
            return result;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.fnlvs_2024_OK:
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.IsFloodedSCondition_OK::IsFloodedSCondition_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool IsFloodedSCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsFloodedSCondition_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"rlsdef"}, new System.Object[] {rlsdef});
            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = true;
            if (IsFloodedSCondition_OK = (rlsdef.loadScenario == 4 || rlsdef.loadScenario == 18))
            {
                if (serviceLevelDebug) this._TrueLog();
            }
            else if (!IsFloodedSCondition_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                IsFloodedSCondition_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[0], new System.Object[0]);
            return IsFloodedSCondition_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.IsFloodedSCondition_OK::IsFloodedSCondition_OK
          
        #region Rule HSR.Ch4.Sc3.HullGirderLoads.IsFloodedSDCondition_OK::IsFloodedSDCondition_OK
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        private bool IsFloodedSDCondition_OK(RLOAD_SCENARIO rlsdef)
        {
            bool IsFloodedSDCondition_OK = false;
            bool showAllErrors = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevelDebug = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (serviceLevelDebug) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"rlsdef"}, new System.Object[] {rlsdef});
            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = true;
            if (IsFloodedSDCondition_OK = (rlsdef.loadScenario == 6))
            {
                if (serviceLevelDebug) this._TrueLog();
            }
            else if (!IsFloodedSDCondition_OK)
            {
                if (serviceLevelDebug) this._FalseLog();
                IsFloodedSDCondition_OK = false;
            }
            if (serviceLevelDebug) rts.ExitPredicate(new System.String[0], new System.Object[0]);
            return IsFloodedSDCondition_OK;
        }
#endif
        #endregion Prologic Rule HSR.Ch4.Sc3.HullGirderLoads.IsFloodedSDCondition_OK::IsFloodedSDCondition_OK
          
    }
}
