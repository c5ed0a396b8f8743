namespace Scripting {
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.HSLC;
    public class CHSLCPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase {
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        public static bool Call_CHSLCPrescriptive_WriteShearFlowResults2HDF5(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, IRuleService Service = null)
        {
            CHSLCPrescriptive_WriteShearFlowResults2HDF5.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, ref shipHM, Service);
            return true;
        }

        public static bool Variables872a9b51_5533_427e_8789_5faef290d970(IRuleService Service = null)
        {
            return true;
        }

        public static bool Initializeda9ddab9_f878_4f62_9c6e_7a9684ca337e(ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListEPPYieldingResults yieldingResultsEPPArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListBowImpactStiffeners bowImpactStiffenerResultsArray, ref ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray, ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray, ref ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray, ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray, ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray, ref ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummary weakestBucklingPlates, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, IRuleService Service = null)
        {
            Console.WriteLine("");
            Console.WriteLine("Writing results to HDF5");
            highestTminPlates = new ListPlateYieldingResults();
            weakestBucklingPlates = new ListPlateBucklingSummary();
            highestZreqStiffeners = new ListStiffenerYieldingResults();
            highestAreqStiffeners = new ListStiffenerYieldingResults();
            highestTwReqStiffeners = new ListStiffenerYieldingResults();
            weakestBucklingStiffeners = new ListStiffenerBucklingSummary();
            bucklingResultsPlatesArray = new ListPlateBucklingResults();
            bucklingResultsEPPArray = new ListPlateBucklingSummary();
            bucklingResultsStiffenersArray = new ListStiffenerBucklingResults();
            bucklingResultsTrvStiffenersArray = new ListStiffenerBucklingResults();
            slendernessResultsStiffenersArray = new ListStiffenerSlendernessResults();
            slendernessResultsTrvStiffenersArray = new ListStiffenerSlendernessResults();
            yieldingResultsPlatesArray = new ListPlateYieldingResults();
            yieldingResultsEPPArray = new ListEPPYieldingResults();
            yieldingResultsStiffenersArray = new ListStiffenerYieldingResults();
            yieldingResultsTrvStiffenersArray = new ListStiffenerYieldingResults();
            minThicknessResultsPlatesArray = new ListPlateMinThicknessResults();
            bowImpactPlateResultsArray = new ListBowImpactPlates();
            bowImpactStiffenerResultsArray = new ListBowImpactStiffeners();
            bowImpactTrvStiffenerResultsArray = new ListBowImpactStiffeners();
            pitchSlammingPlateResultsArray = new ListPitchSlammingPlates();
            pitchSlammingStiffenerResultsArray = new ListPitchSlammingStiffeners();
            pitchSlammingTrvStiffenerResultsArray = new ListPitchSlammingStiffeners();
            wetDeckSlammingPlateResultsArray = new ListWetDeckSlammingPlates();
            wetDeckSlammingStiffenerResultsArray = new ListWetDeckSlammingStiffeners();
            wetDeckSlammingTrvStiffenerResultsArray = new ListWetDeckSlammingStiffeners();
            bottomSlammingPlateResultsArray = new ListBottomSlammingPlates();
            bottomSlammingStiffenerResultsArray = new ListBottomSlammingStiffeners();
            bottomSlammingTrvStiffenerResultsArray = new ListBottomSlammingStiffeners();
            return true;
        }

        public static bool Initialize_Result_Arrays(ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListEPPYieldingResults yieldingResultsEPPArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummary weakestBucklingPlates, ref ListPlateSeaImpactResult plateSeaImpactResultList, IRuleService Service = null)
        {
            bucklingResultsPlatesArray.Clear();
            bucklingResultsEPPArray.Clear();
            yieldingResultsPlatesArray.Clear();
            yieldingResultsEPPArray.Clear();
            minThicknessResultsPlatesArray.Clear();
            bowImpactPlateResultsArray.Clear();
            bottomSlammingPlateResultsArray.Clear();
            wetDeckSlammingPlateResultsArray.Clear();
            pitchSlammingPlateResultsArray.Clear();
            highestTminPlates.Clear();
            weakestBucklingPlates.Clear();
            plateSeaImpactResultList = new ListPlateSeaImpactResult();
            return true;
        }

        public static bool Initialize_paths(ref MCrossSection crossSection, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string yieldingEPPGroupPath, ref string minThicknessGroupPath, ref MPanel panel, IRuleService Service = null)
        {
            Console.WriteLine(panel.Name);
            string sectionAndPanel = crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            bucklingGroupPath = "Buckling/" + sectionAndPanel;
            yieldingGroupPath = "Yielding/" + sectionAndPanel;
            slendernessGroupPath = "SlendernessRequirements/" + sectionAndPanel;
            yieldingEPPGroupPath = "SummaryNEO/" + sectionAndPanel;
            minThicknessGroupPath = "MinThickness/" + sectionAndPanel;
            return true;
        }

        public static bool Get_prPanel(ref PrPanel prPanel, ref MPanel panel, IRuleService Service = null)
        {
            prPanel = (PrPanel)panel.GetAnalysisObject(MEnumAnalysisObjectType.Prescriptive);
            return true;
        }

        public static bool Re_set_highest_Plate(ref double highestRelEta, ref double highestRelI, ref double highestRelSigma, ref double highestTminPlate, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResults highestPlateBucklingResult, IRuleService Service = null)
        {
            highestTminPlate = -1000d;
            highestRelEta = -1000d;
            highestRelI = 1000d;
            highestRelSigma = 1000d;
            highestPlateYieldingResult = null;
            highestPlateBucklingResult = null;
            return true;
        }

        public static bool Get_Yielding_Results(ref string XPos, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListEPPYieldingResults yieldingResultsEPPArray, ref double rounded, ref MPanel panel, ref double highestTminPlate, ref PlateYieldingResults highestPlateYieldingResult, ref PrEPP prEPP, ref int plateYieldingResultsCount, ref int plateYieldingResultIndex, ref double xMaxTminPlate, ref double xMaxSigmahg, ref PlateYieldingResults plateYieldingResult, IRuleService Service = null)
        {
            yieldingResultsPlatesArray.AddObjectList(prEPP.YieldingResults);
            plateYieldingResultsCount = prEPP.YieldingResults.Count;
            xMaxTminPlate = -9999d;
            xMaxSigmahg = 0d;
            EPPYieldingResults eppResult = new EPPYieldingResults();
            PlateYieldingResults governingResult = new PlateYieldingResults();
            for (plateYieldingResultIndex = 0; plateYieldingResultIndex < plateYieldingResultsCount; plateYieldingResultIndex++)
            {
                plateYieldingResult = (PlateYieldingResults)prEPP.YieldingResults[plateYieldingResultIndex];
                if (xMaxTminPlate < plateYieldingResult.t_min)
                {
                    xMaxTminPlate = plateYieldingResult.t_min;
                    eppResult.PanelScriptID = panel.ScriptId;
                    eppResult.Panel = panel.Name;
                    eppResult.yield_t = plateYieldingResult.t_min;
                    eppResult.yieldDesignLoadSet = plateYieldingResult.DesignLoadSet;
                    eppResult.yieldLoadCase = plateYieldingResult.loadCase;
                    governingResult = plateYieldingResult;
                }
                if (Math.Abs(plateYieldingResult.sigma_hg) > xMaxSigmahg)
                {
                    xMaxSigmahg = Math.Abs(plateYieldingResult.sigma_hg);
                    eppResult.sigma_hg = plateYieldingResult.sigma_hg;
                    eppResult.sigma_hg_DLS_EDW = string.Concat(plateYieldingResult.DesignLoadSet, "/", plateYieldingResult.loadCase);
                }
            }
            eppResult.PlateScriptID = governingResult.PlateScriptID;
            eppResult.Name = governingResult.Name;
            eppResult.EPPId = governingResult.EPPId;
            eppResult.XPos = governingResult.XPos;
            eppResult.StartY = governingResult.StartY;
            eppResult.StartZ = governingResult.StartZ;
            eppResult.EndY = governingResult.EndY;
            eppResult.EndZ = governingResult.EndZ;
            eppResult.isOK = governingResult.isOK;
            eppResult.t_act = governingResult.t_act;
            eppResult.s = governingResult.s;
            eppResult.l_epp = governingResult.l_epp;
            eppResult.s_b = governingResult.s_b;
            eppResult.Eff = governingResult.Eff;
            eppResult.ShearEff = governingResult.ShearEff;
            eppResult.y_l = governingResult.y_l;
            eppResult.z_l = governingResult.z_l;
            eppResult.sigma_all = governingResult.sigma_all;
            Rules.RoundThicknessToHalfMM(eppResult.yield_t, out rounded);
            eppResult.yield_t = rounded;
            yieldingResultsEPPArray.Add(eppResult);
            for (plateYieldingResultIndex = 0; plateYieldingResultIndex < plateYieldingResultsCount; plateYieldingResultIndex++)
            {
                plateYieldingResult = (PlateYieldingResults)prEPP.YieldingResults[plateYieldingResultIndex];
                if (highestTminPlate < plateYieldingResult.t_min)
                {
                    highestTminPlate = plateYieldingResult.t_min;
                    plateYieldingResult.PanelScriptID = panel.ScriptId;
                    plateYieldingResult.Panel = panel.Name;
                    Rules.RoundThicknessToHalfMM(plateYieldingResult.t_min, out rounded);
                    highestPlateYieldingResult = plateYieldingResult;
                    highestPlateYieldingResult.t_min_exact = plateYieldingResult.t_min;
                    highestPlateYieldingResult.t_min = rounded;
                    highestPlateYieldingResult.isOK = plateYieldingResult.t_act < rounded ? "No!" : "Yes";
                }
            }
            return true;
        }

        private static PlateBucklingSummary CreateBucklingSummary(PlateBucklingResults result)
        {
            PlateBucklingSummary summary = new PlateBucklingSummary();
            summary.PanelScriptID = result.PanelScriptID;
            summary.PlateScriptID = result.PlateScriptID;
            summary.Panel = result.Panel;
            summary.Plate = result.Plate;
            summary.EPPId = result.EPPId;
            summary.XPos = result.XPos;
            summary.StartY = result.StartY;
            summary.StartZ = result.StartZ;
            summary.EndY = result.EndY;
            summary.EndZ = result.EndZ;
            summary.long_length = result.long_length;
            summary.short_length = result.short_length;
            summary.f1 = result.f1;
            summary.loadScenario = result.loadScenario;
            summary.loadingCondition = result.loadingCondition;
            summary.loadCase = result.loadCase;
            summary.SagHogCreHol = result.SagHogCreHol;
            summary.Msw = result.Msw;
            summary.Mw = result.Mw;
            summary.Qsw = result.Qsw;
            summary.Qw = result.Qw;
            summary.eta_all = result.eta_all;
            summary.eta_act = result.eta_act;
            summary.eta_rel = result.eta_all / result.eta_act * 100d;
            summary.sigma_a = result.sigma_a;
            summary.sigma_ep = result.sigma_ep;
            summary.sigma_c_ep = result.sigma_c_ep;
            summary.sigma_c = result.sigma_c;
            summary.sigma_el = result.sigma_el;
            summary.c_factor = result.c_factor;
            summary.phi_calc = result.phi_calc;
            summary.k_factor = result.k_factor;
            summary.kt_factor = result.kt_factor;
            summary.tau_a = result.tau_a;
            summary.q_v = result.q_v;
            summary.tau_c = result.tau_c;
            summary.tau_el = result.tau_el;
            summary.tau_ep = result.tau_ep;
            summary.tau_c_ep = result.tau_c_ep;
            summary.eta_tau = result.eta_tau;
            summary.description = result.description;
            summary.t_p = result.t_p;
            summary.t_buc = result.t_buc;
            if (summary.t_buc > 0d)
            {
                summary.isOK = summary.t_buc > summary.t_p ? "No!" : "Yes";
            }
            else
            {
                summary.isOK = summary.eta_act > summary.eta_all ? "No!" : "Yes";
            }
            return summary;
        }

        public static bool Get_Buckling_Results(ref string XPos, ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref double rounded, ref PlateBucklingResults PlateBucklingResult, ref PlateBucklingSummary bucklingPlate, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref PlateBucklingResults highestPlateBucklingResult, ref PrEPP prEPP, ref double highestEPPRelEta, ref PlateBucklingResults highestEPPBucklingResult, IRuleService Service = null)
        {
            highestEPPBucklingResult = null;
            highestEPPRelEta = -9999d;
            iTem = prEPP.BucklingResults.Count;
            for (iC = 0; iC < iTem; iC++)
            {
                PlateBucklingResult = (PlateBucklingResults)prEPP.BucklingResults[iC];
                if (PlateBucklingResult == null)
                {
                    continue;
                }
                bucklingResultsPlatesArray.Add(PlateBucklingResult);
                thisRelEta = PlateBucklingResult.eta_act / PlateBucklingResult.eta_all;
                if (highestRelEta < thisRelEta)
                {
                    highestRelEta = thisRelEta;
                    highestPlateBucklingResult = PlateBucklingResult;
                    Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_buc, out rounded);
                    highestPlateBucklingResult.t_buc = rounded;
                    if (highestEPPRelEta < thisRelEta)
                    {
                        highestEPPRelEta = thisRelEta;
                        highestEPPBucklingResult = PlateBucklingResult;
                    }
                }
                else if (highestEPPRelEta < thisRelEta)
                {
                    highestEPPRelEta = thisRelEta;
                    highestEPPBucklingResult = PlateBucklingResult;
                    Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_buc, out rounded);
                    highestEPPBucklingResult.t_buc = rounded;
                }
            }
            if (highestEPPBucklingResult != null)
            {
                bucklingPlate = CreateBucklingSummary(highestEPPBucklingResult);
                bucklingResultsEPPArray.Add(bucklingPlate);
            }
            return true;
        }

        public static bool Get_bow_impact_results(ref ListBowImpactPlates bowImpactPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
        {
            if (prEPP.BowImpactResults.Count > 0)
            {
                bowImpactPlateResultsArray.AddObjectList(prEPP.BowImpactResults);
            }
            return true;
        }

        public static bool Get_bottom_slamming_results(ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
        {
            if (prEPP.BottomSlammingResults.Count > 0)
            {
                bottomSlammingPlateResultsArray.AddObjectList(prEPP.BottomSlammingResults);
            }
            return true;
        }

        public static bool Get_pitch_slamming_results(ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
        {
            if (prEPP.PitchSlammingResults.Count > 0)
            {
                pitchSlammingPlateResultsArray.AddObjectList(prEPP.PitchSlammingResults);
            }
            return true;
        }

        public static bool Get_wet_deck_slamming_results(ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref PrEPP prEPP, IRuleService Service = null)
        {
            if (prEPP.WetDeckSlammingResults.Count > 0)
            {
                wetDeckSlammingPlateResultsArray.AddObjectList(prEPP.WetDeckSlammingResults);
            }
            return true;
        }

        public static bool Get_Minimum_Thickness_Requirement(ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref double rounded, ref MPanel panel, ref PrPlate prPlate, ref PlateMinThicknessResults minThicknessResult, IRuleService Service = null)
        {
            minThicknessResultsPlatesArray.AddObjectList(prPlate.MinThicknessResults);
            if (prPlate.MinThicknessResults.Count > 0)
            {
                minThicknessResult = (PlateMinThicknessResults)prPlate.MinThicknessResults[0];
                Rules.RoundThicknessToHalfMM(minThicknessResult.t_min, out rounded);
                minThicknessResult.t_min = rounded;
                minThicknessResult.PanelScriptID = panel.ScriptId;
                minThicknessResult.Panel = panel.Name;
                minThicknessResult.isOK = minThicknessResult.t_act < minThicknessResult.t_min ? "No!" : "Yes";
            }
            return true;
        }

        public static bool Add_critical_cases(ref string XPos, ref ListPlateYieldingResults highestTminPlates, ref PlateBucklingSummary bucklingPlate, ref ListPlateBucklingSummary weakestBucklingPlates, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResults highestPlateBucklingResult, IRuleService Service = null)
        {
            if (highestPlateYieldingResult != null)
            {
                highestTminPlates.Add(highestPlateYieldingResult);
            }
            if (highestPlateBucklingResult != null)
            {
                bucklingPlate = CreateBucklingSummary(highestPlateBucklingResult);
                weakestBucklingPlates.Add(bucklingPlate);
            }
            return true;
        }

        public static bool Get_plate_sea_impact_result(ref ListPlateSeaImpactResult plateSeaImpactResultList, ref PrPlate prPlate, ref PlateSeaImpactResult plateSeaImpactResult, ref int ipsim, ref List<PlateSeaImpactResult> listPlateSeaImpactResult, IRuleService Service = null)
        {
            plateSeaImpactResult = null;
            listPlateSeaImpactResult = prPlate.ResultsContainer.GetResults<PlateSeaImpactResult>();
            for (ipsim = 0; ipsim < listPlateSeaImpactResult.Count; ipsim++)
            {
                PlateSeaImpactResult candidate = listPlateSeaImpactResult[ipsim];
                if (ipsim == 0)
                {
                    plateSeaImpactResult = candidate;
                }
                else if (candidate.t_req >= plateSeaImpactResult.t_req)
                {
                    if (Math.Abs(candidate.t_req - plateSeaImpactResult.t_req) < 0.0001)
                    {
                        if (string.Compare(candidate.EPPId, plateSeaImpactResult.EPPId, true) > 0)
                        {
                            plateSeaImpactResult = candidate;
                        }
                    }
                    else
                    {
                        plateSeaImpactResult = candidate;
                    }
                }
            }
            if (plateSeaImpactResult != null)
            {
                plateSeaImpactResult.t_req = DoubleExtensions.RoundToHalf(plateSeaImpactResult.t_req);
                plateSeaImpactResult.isOK = plateSeaImpactResult.t_req > plateSeaImpactResult.t_act ? "No!" : "Yes";
                plateSeaImpactResultList.Add(plateSeaImpactResult);
            }
            return true;
        }

        public static bool Initialize_Result_Arrayse97fcecf_73ac_4569_b990_4e208188f008(ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListBowImpactStiffeners bowImpactStiffenerResultsArray, ref ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray, ref ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, IRuleService Service = null)
        {
            bucklingResultsStiffenersArray.Clear();
            yieldingResultsStiffenersArray.Clear();
            slendernessResultsStiffenersArray.Clear();
            bowImpactStiffenerResultsArray.Clear();
            bottomSlammingStiffenerResultsArray.Clear();
            pitchSlammingStiffenerResultsArray.Clear();
            wetDeckSlammingStiffenerResultsArray.Clear();
            highestZreqStiffeners.Clear();
            highestAreqStiffeners.Clear();
            weakestBucklingStiffeners.Clear();
            stiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();
            return true;
        }

        private static void AddGoverningYieldingResults(List<object> yieldingResults, int zIndex, int aIndex, MPanel panel, ref double rounded, ref StiffenerYieldingResults StiffenerYieldingResult, ListStiffenerYieldingResults highestZreqStiffeners, ListStiffenerYieldingResults highestAreqStiffeners)
        {
            if (zIndex >= 0)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)yieldingResults[zIndex];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
                StiffenerYieldingResult.Panel = panel.Name;
                Rules.RoundToHalfUnit(StiffenerYieldingResult.A_req, out rounded);
                StiffenerYieldingResult.A_req = rounded;
                Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min, out rounded);
                StiffenerYieldingResult.Z_min = rounded;
                StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act / StiffenerYieldingResult.Z_min * 100d;
                StiffenerYieldingResult.Z_isOK = StiffenerYieldingResult.Z_act < StiffenerYieldingResult.Z_min ? "No!" : "Yes";
                highestZreqStiffeners.Add(StiffenerYieldingResult);
            }
            if (aIndex >= 0)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)yieldingResults[aIndex];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
                StiffenerYieldingResult.Panel = panel.Name;
                Rules.RoundToHalfUnit(StiffenerYieldingResult.A_req, out rounded);
                StiffenerYieldingResult.A_req = rounded;
                Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min, out rounded);
                StiffenerYieldingResult.Z_min = rounded;
                if (StiffenerYieldingResult.LoadType == "Impact")
                {
                    if (StiffenerYieldingResult.A_act <= StiffenerYieldingResult.A_req)
                    {
                        StiffenerYieldingResult.A_isOK = "No!";
                    }
                    else if (StiffenerYieldingResult.A_act > StiffenerYieldingResult.A_req)
                    {
                        StiffenerYieldingResult.A_isOK = "Yes";
                    }
                    highestAreqStiffeners.Add(StiffenerYieldingResult);
                }
            }
        }

        public static bool Get_StiffenerYielding_Results(ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref double rounded, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref double thisStiffReqA, ref double highestStiffReqA, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref MPanel panel, ref PrStiffener prStiffener, ref double highestStiffRelZ, ref double thisRelZ, IRuleService Service = null)
        {
            yieldingResultsStiffenersArray.AddObjectList(prStiffener.YieldingResults);
            iTem = prStiffener.YieldingResults.Count;
            highestStiffRelZ = -1000d;
            highestStiffReqA = -1000d;
            i2Save1 = -1;
            i2Save2 = -1;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[iC];
                thisRelZ = StiffenerYieldingResult.Z_min / StiffenerYieldingResult.Z_act;
                if (highestStiffRelZ < thisRelZ)
                {
                    highestStiffRelZ = thisRelZ;
                    i2Save1 = iC;
                }
                thisStiffReqA = StiffenerYieldingResult.A_req;
                if (highestStiffReqA < thisStiffReqA)
                {
                    highestStiffReqA = thisStiffReqA;
                    i2Save2 = iC;
                }
            }
            AddGoverningYieldingResults(prStiffener.YieldingResults, i2Save1, i2Save2, panel, ref rounded, ref StiffenerYieldingResult, highestZreqStiffeners, highestAreqStiffeners);
            return true;
        }

        public static bool Get_StiffenerBuckling_Results(ref string XPos, ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref StiffenerBucklingResults StiffenerBucklingResult, ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref double thisRelSigma, ref double highestRelSigma, ref int iTem, ref int iC, ref int i2Save1, ref MPanel panel, ref PrStiffener prStiffener, ref double sigma_max, ref double sigma_flange_rel, ref double sigma_web_rel, ref double sigma_torsional_rel, ref double sigma_lateral_rel, IRuleService Service = null)
        {
            bucklingResultsStiffenersArray.AddObjectList(prStiffener.BucklingResults);
            iTem = prStiffener.BucklingResults.Count;
            highestRelSigma = 1000d;
            i2Save1 = -1;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerBucklingResult = (StiffenerBucklingResults)prStiffener.BucklingResults[iC];
                double sigmaL = StiffenerBucklingResult.sigma_L;
                sigma_lateral_rel = StiffenerBucklingResult.sigma_lateral * StiffenerBucklingResult.eta_lateral_all / sigmaL;
                sigma_torsional_rel = StiffenerBucklingResult.sigma_torsional * StiffenerBucklingResult.eta_torsional_all / sigmaL;
                sigma_web_rel = StiffenerBucklingResult.sigma_web * StiffenerBucklingResult.eta_web_all / sigmaL;
                sigma_flange_rel = StiffenerBucklingResult.sigma_flange * StiffenerBucklingResult.eta_flange_all / sigmaL;
                thisRelSigma = sigma_lateral_rel;
                sigma_max = thisRelSigma * sigmaL;
                if (sigma_torsional_rel > 0d && sigma_torsional_rel < thisRelSigma)
                {
                    thisRelSigma = sigma_torsional_rel;
                    sigma_max = thisRelSigma * sigmaL;
                }
                if (sigma_web_rel > 0d && sigma_web_rel < thisRelSigma)
                {
                    thisRelSigma = sigma_web_rel;
                    sigma_max = thisRelSigma * sigmaL;
                }
                if (StiffenerBucklingResult.eta_flange_act > 0d && sigma_flange_rel > 0d && sigma_flange_rel < thisRelSigma)
                {
                    thisRelSigma = sigma_flange_rel;
                    sigma_max = thisRelSigma * sigmaL;
                }
                if (highestRelSigma > thisRelSigma)
                {
                    highestRelSigma = thisRelSigma;
                    i2Save1 = iC;
                    StiffenerBucklingResult.sigma_max = sigma_max;
                }
            }
            if (i2Save1 >= 0)
            {
                bucStiffener = new StiffenerBucklingSummary();
                bucStiffener.PanelScriptID = panel.ScriptId;
                StiffenerBucklingResult = (StiffenerBucklingResults)prStiffener.BucklingResults[i2Save1];
                bucStiffener.Panel = panel.Name;
                bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = StiffenerBucklingResult.Stiffener;
                bucStiffener.XPos = StiffenerBucklingResult.XPos;
                bucStiffener.YPos = StiffenerBucklingResult.YPos;
                bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
                bucStiffener.profileType = StiffenerBucklingResult.profileType;
                bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
                bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
                bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
                bucStiffener.loadingCondition = StiffenerBucklingResult.loadingCondition;
                bucStiffener.loadCase = StiffenerBucklingResult.loadCase;
                bucStiffener.SagHogCreHol = StiffenerBucklingResult.SagHogCreHol;
                bucStiffener.spacing = StiffenerBucklingResult.spacing;
                bucStiffener.f1 = StiffenerBucklingResult.f1;
                bucStiffener.eta_flange_act = StiffenerBucklingResult.eta_flange_act;
                bucStiffener.eta_flange_all = StiffenerBucklingResult.eta_flange_all;
                bucStiffener.eta_flange_rel = StiffenerBucklingResult.eta_flange_all / StiffenerBucklingResult.eta_flange_act * 100d;
                bucStiffener.eta_lateral_act = StiffenerBucklingResult.eta_lateral_act;
                bucStiffener.eta_lateral_all = StiffenerBucklingResult.eta_lateral_all;
                bucStiffener.eta_lateral_rel = StiffenerBucklingResult.eta_lateral_all / StiffenerBucklingResult.eta_lateral_act * 100d;
                bucStiffener.eta_torsional_act = StiffenerBucklingResult.eta_torsional_act;
                bucStiffener.eta_torsional_all = StiffenerBucklingResult.eta_torsional_all;
                bucStiffener.eta_torsional_rel = StiffenerBucklingResult.eta_torsional_all / StiffenerBucklingResult.eta_torsional_act * 100d;
                bucStiffener.eta_web_act = StiffenerBucklingResult.eta_web_act;
                bucStiffener.eta_web_all = StiffenerBucklingResult.eta_web_all;
                bucStiffener.eta_web_rel = StiffenerBucklingResult.eta_web_all / StiffenerBucklingResult.eta_web_act * 100d;
                bucStiffener.Msw = StiffenerBucklingResult.Msw;
                bucStiffener.Mw = StiffenerBucklingResult.Mw;
                bucStiffener.span = StiffenerBucklingResult.span;
                bucStiffener.webThickness = StiffenerBucklingResult.webThickness;
                bucStiffener.flangeBreadth = StiffenerBucklingResult.flangeBreadth;
                bucStiffener.webHeight = StiffenerBucklingResult.webHeight;
                bucStiffener.plateThickness = StiffenerBucklingResult.plateThickness;
                bucStiffener.sigma_L = StiffenerBucklingResult.sigma_L;
                bucStiffener.sigma_lateral = StiffenerBucklingResult.sigma_lateral;
                bucStiffener.sigma_torsional = StiffenerBucklingResult.sigma_torsional;
                bucStiffener.sigma_web = StiffenerBucklingResult.sigma_web;
                bucStiffener.sigma_flange = StiffenerBucklingResult.sigma_flange;
                bucStiffener.sigma_max = StiffenerBucklingResult.sigma_max;
                bucStiffener.isOK = bucStiffener.sigma_L > bucStiffener.sigma_max ? "No!" : "Yes";
                weakestBucklingStiffeners.Add(bucStiffener);
            }
            return true;
        }

        private static void CheckSlenderness(List<object> slendernessResults, MPanel panel, ref double rounded, ref StiffenerSlendernessResults slendernessResultsStiffeners, ref int iTem, ref int iC)
        {
            iTem = slendernessResults.Count;
            for (iC = 0; iC < iTem; iC++)
            {
                slendernessResultsStiffeners = (StiffenerSlendernessResults)slendernessResults[iC];
                slendernessResultsStiffeners.PanelScriptID = panel.ScriptId;
                slendernessResultsStiffeners.Panel = panel.Name;
                slendernessResultsStiffeners.isOK = "Yes";
                Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_req, out rounded);
                slendernessResultsStiffeners.tw_req = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_req, out rounded);
                slendernessResultsStiffeners.tf_req = rounded;
                bool webTooThin = slendernessResultsStiffeners.tw_act < slendernessResultsStiffeners.tw_req;
                bool flangeTooThin = slendernessResultsStiffeners.tf_act > 0d && slendernessResultsStiffeners.tf_act < slendernessResultsStiffeners.tf_req;
                bool flangeTooNarrow = slendernessResultsStiffeners.bf_act > 0d && slendernessResultsStiffeners.bf_act < slendernessResultsStiffeners.bf_req;
                if (webTooThin || flangeTooThin || flangeTooNarrow)
                {
                    slendernessResultsStiffeners.isOK = "No!";
                }
            }
        }

        public static bool Get_Slenderness_Results(ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrStiffener prStiffener, ref StiffenerSlendernessResults slendernessResultsStiffeners, IRuleService Service = null)
        {
            slendernessResultsStiffenersArray.AddObjectList(prStiffener.SlendernessResults);
            CheckSlenderness(prStiffener.SlendernessResults, panel, ref rounded, ref slendernessResultsStiffeners, ref iTem, ref iC);
            return true;
        }

        public static bool Get_bow_impact_resultsab36071c_6b18_493a_b80e_eaae76b29293(ref ListBowImpactStiffeners bowImpactStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
        {
            if (prStiffener.BowImpactResults.Count > 0)
            {
                bowImpactStiffenerResultsArray.AddObjectList(prStiffener.BowImpactResults);
            }
            return true;
        }

        public static bool Get_bottom_slamming_resultscdebe1c9_1f8e_429d_b6c7_078bd5961bd6(ref ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
        {
            if (prStiffener.BottomSlammingResults.Count > 0)
            {
                bottomSlammingStiffenerResultsArray.AddObjectList(prStiffener.BottomSlammingResults);
            }
            return true;
        }

        public static bool Get_pitch_slamming_results0666001b_2039_4290_b5b2_9e1035e5611a(ref ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
        {
            if (prStiffener.PitchSlammingResults.Count > 0)
            {
                pitchSlammingStiffenerResultsArray.AddObjectList(prStiffener.PitchSlammingResults);
            }
            return true;
        }

        public static bool Get_wet_deck_slamming_resultsb5c3985a_3664_4e02_9c92_4b5c27a20690(ref ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray, ref PrStiffener prStiffener, IRuleService Service = null)
        {
            if (prStiffener.WetDeckSlammingResults.Count > 0)
            {
                wetDeckSlammingStiffenerResultsArray.AddObjectList(prStiffener.WetDeckSlammingResults);
            }
            return true;
        }

        private static void AddSeaImpactResult(StiffenerSeaImpactResult seaImpactResult, ListStiffenerSeaImpactResult resultList)
        {
            if (seaImpactResult == null)
            {
                return;
            }
            seaImpactResult.IsOK = "Yes";
            seaImpactResult.Z_isOK = "Yes";
            seaImpactResult.A_isOK = "Yes";
            if (seaImpactResult.Z_req > seaImpactResult.Z_act)
            {
                seaImpactResult.IsOK = "No!";
                seaImpactResult.Z_isOK = "No!";
            }
            if (seaImpactResult.A_req > seaImpactResult.A_act)
            {
                seaImpactResult.IsOK = "No!";
                seaImpactResult.A_isOK = "No!";
            }
            resultList.Add(seaImpactResult);
        }

        public static bool Get_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, ref PrStiffener prStiffener, ref StiffenerSeaImpactResult stiffenerSeaImpactResult, IRuleService Service = null)
        {
            stiffenerSeaImpactResult = prStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>(result => Math.Max(result.Z_req / result.Z_act, result.A_req / result.A_act));
            AddSeaImpactResult(stiffenerSeaImpactResult, stiffenerSeaImpactResultList);
            return true;
        }

        public static bool Initialize_Result_Arrays382fb373_01d2_47da_9c97_8b87796eb66b(ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, IRuleService Service = null)
        {
            bucklingResultsTrvStiffenersArray.Clear();
            yieldingResultsTrvStiffenersArray.Clear();
            slendernessResultsTrvStiffenersArray.Clear();
            highestZreqStiffeners.Clear();
            highestAreqStiffeners.Clear();
            highestTwReqStiffeners.Clear();
            weakestBucklingStiffeners.Clear();
            trvStiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();
            return true;
        }

        public static bool Get_TRV_StiffenerYielding_Results(ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref double rounded, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestAreqStiffeners, ref double thisStiffReqZ, ref double highestStiffReqZ, ref double thisStiffReqA, ref double highestStiffReqA, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
        {
            yieldingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.YieldingResults);
            iTem = prTrvStiffener.YieldingResults.Count;
            highestStiffReqZ = -1000d;
            highestStiffReqA = -1000d;
            i2Save1 = -1;
            i2Save2 = -1;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerYieldingResult = (StiffenerYieldingResults)prTrvStiffener.YieldingResults[iC];
                thisStiffReqZ = StiffenerYieldingResult.Z_min;
                if (highestStiffReqZ < thisStiffReqZ)
                {
                    highestStiffReqZ = thisStiffReqZ;
                    i2Save1 = iC;
                }
                thisStiffReqA = StiffenerYieldingResult.A_req;
                if (highestStiffReqA < thisStiffReqA)
                {
                    highestStiffReqA = thisStiffReqA;
                    i2Save2 = iC;
                }
            }
            AddGoverningYieldingResults(prTrvStiffener.YieldingResults, i2Save1, i2Save2, panel, ref rounded, ref StiffenerYieldingResult, highestZreqStiffeners, highestAreqStiffeners);
            return true;
        }

        public static bool Get_TRV_Slenderness_Results(ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref double rounded, ref int iTem, ref int iC, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, ref StiffenerSlendernessResults slendernessResultsStiffeners, IRuleService Service = null)
        {
            slendernessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.SlendernessResults);
            CheckSlenderness(prTrvStiffener.SlendernessResults, panel, ref rounded, ref slendernessResultsStiffeners, ref iTem, ref iC);
            return true;
        }

        public static bool Get_TRV_StiffenerBuckling_Results(ref string XPos, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref StiffenerBucklingResults StiffenerBucklingResult, ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref double thisRelI, ref double highestRelI, ref int iTem, ref int iC, ref int i2Save1, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
        {
            bucklingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingResults);
            iTem = prTrvStiffener.BucklingResults.Count;
            highestRelI = 1000d;
            i2Save1 = -1;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerBucklingResult = (StiffenerBucklingResults)prTrvStiffener.BucklingResults[iC];
                thisRelI = StiffenerBucklingResult.I_act / StiffenerBucklingResult.I_req;
                if (highestRelI > thisRelI)
                {
                    highestRelI = thisRelI;
                    i2Save1 = iC;
                }
            }
            if (i2Save1 >= 0)
            {
                bucStiffener = new StiffenerBucklingSummary();
                bucStiffener.PanelScriptID = panel.ScriptId;
                StiffenerBucklingResult = (StiffenerBucklingResults)prTrvStiffener.BucklingResults[i2Save1];
                bucStiffener.Panel = panel.Name;
                bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = StiffenerBucklingResult.Stiffener;
                bucStiffener.XPos = StiffenerBucklingResult.XPos;
                bucStiffener.YPos = StiffenerBucklingResult.YPos;
                bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
                bucStiffener.profileType = StiffenerBucklingResult.profileType;
                bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
                bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
                bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
                bucStiffener.loadingCondition = StiffenerBucklingResult.loadingCondition;
                bucStiffener.loadCase = StiffenerBucklingResult.loadCase;
                bucStiffener.SagHogCreHol = StiffenerBucklingResult.SagHogCreHol;
                bucStiffener.spacing = StiffenerBucklingResult.spacing;
                bucStiffener.f1 = StiffenerBucklingResult.f1;
                bucStiffener.Msw = StiffenerBucklingResult.Msw;
                bucStiffener.Mw = StiffenerBucklingResult.Mw;
                bucStiffener.I_act = StiffenerBucklingResult.I_act;
                bucStiffener.I_req = StiffenerBucklingResult.I_req;
                bucStiffener.Rel_I_req = StiffenerBucklingResult.I_act / StiffenerBucklingResult.I_req * 100d;
                bucStiffener.span = StiffenerBucklingResult.span;
                bucStiffener.webThickness = StiffenerBucklingResult.webThickness;
                bucStiffener.flangeBreadth = StiffenerBucklingResult.flangeBreadth;
                bucStiffener.webHeight = StiffenerBucklingResult.webHeight;
                bucStiffener.plateThickness = StiffenerBucklingResult.plateThickness;
                bucStiffener.sigma_L = StiffenerBucklingResult.sigma_L;
                bucStiffener.isOK = bucStiffener.I_req > bucStiffener.I_act ? "No!" : "Yes";
                weakestBucklingStiffeners.Add(bucStiffener);
            }
            return true;
        }

        public static bool Get_TRV_bow_impact_results(ref ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
        {
            if (prTrvStiffener.BowImpactResults.Count > 0)
            {
                bowImpactTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.BowImpactResults);
            }
            return true;
        }

        public static bool Get_TRV_bottom_slamming_results(ref ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
        {
            if (prTrvStiffener.BottomSlammingResults.Count > 0)
            {
                bottomSlammingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.BottomSlammingResults);
            }
            return true;
        }

        public static bool Get_TRV_pitch_slamming_results(ref ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
        {
            if (prTrvStiffener.PitchSlammingResults.Count > 0)
            {
                pitchSlammingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.PitchSlammingResults);
            }
            return true;
        }

        public static bool Get_TRV_wet_deck_slamming_results(ref ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
        {
            if (prTrvStiffener.WetDeckSlammingResults.Count > 0)
            {
                wetDeckSlammingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.WetDeckSlammingResults);
            }
            return true;
        }

        public static bool Get_TRV_stiffener_sea_impact_result(ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, ref PrTransverseStiffener prTrvStiffener, ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult, IRuleService Service = null)
        {
            trvStiffenerSeaImpactResult = prTrvStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>(result => Math.Max(result.Z_req / result.Z_act, result.A_req / result.A_act));
            AddSeaImpactResult(trvStiffenerSeaImpactResult, trvStiffenerSeaImpactResultList);
            return true;
        }

        public static bool Clear_Result_Lists(ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListEPPYieldingResults yieldingResultsEPPArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray, ref ListPitchSlammingPlates pitchSlammingPlateResultsArray, ref ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray, ref ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray, ref ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray, ref ListBottomSlammingPlates bottomSlammingPlateResultsArray, ref ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummary weakestBucklingPlates, IRuleService Service = null)
        {
            yieldingResultsTrvStiffenersArray.Clear();
            bucklingResultsTrvStiffenersArray.Clear();
            slendernessResultsTrvStiffenersArray.Clear();
            bowImpactTrvStiffenerResultsArray.Clear();
            wetDeckSlammingTrvStiffenerResultsArray.Clear();
            bottomSlammingTrvStiffenerResultsArray.Clear();
            pitchSlammingTrvStiffenerResultsArray.Clear();
            bucklingResultsPlatesArray.Clear();
            yieldingResultsPlatesArray.Clear();
            yieldingResultsEPPArray.Clear();
            minThicknessResultsPlatesArray.Clear();
            bowImpactPlateResultsArray.Clear();
            wetDeckSlammingPlateResultsArray.Clear();
            bottomSlammingPlateResultsArray.Clear();
            pitchSlammingPlateResultsArray.Clear();
            highestTminPlates.Clear();
            weakestBucklingPlates.Clear();
            return true;
        }

        public static bool Call_CHSLCPrescriptive_WriteExecutedRules(ref string HDF5Path, ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, IRuleService Service = null)
        {
            CHSLCPrescriptive_WriteExecutedRules.RunLinkCompiled(ref XPos, ref shipHM, ref HDF5Path, Service);
            return true;
        }

        private static void WriteResultTable(string HDF5Path, double XPositionInmm, string groupVariable, string groupPath, string arrayVariable, object items, string table, string itemType, int keyColumnIndex)
        {
            DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
            context["HDF5Path"] = HDF5Path;
            context[groupVariable] = groupPath;
            context[arrayVariable] = items;
            context["XPositionInmm"] = XPositionInmm;
            WriteRuleObjectsToHDF5 writer = new WriteRuleObjectsToHDF5
            {
                HDF5Group = groupVariable,
                HDF5Table = table,
                ItemArrayName = arrayVariable,
                ItemType = itemType,
                ReplaceKeyColumnIndex = keyColumnIndex,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Replace
            };
            writer.Execute(null, context);
        }

        public static bool RunLinkCompiled(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref bool writeToTextFiles, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = GlobalService;
            }
            PrPanel prPanel = null;
            string bucklingGroupPath = "";
            string slendernessGroupPath = "";
            string yieldingGroupPath = "";
            string yieldingEPPGroupPath = "";
            string minThicknessGroupPath = "";
            ListPlateBucklingResults bucklingResultsPlatesArray = null;
            ListPlateBucklingSummary bucklingResultsEPPArray = null;
            ListStiffenerBucklingResults bucklingResultsStiffenersArray = null;
            ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray = null;
            ListStiffenerSlendernessResults slendernessResultsStiffenersArray = null;
            ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray = null;
            ListPlateYieldingResults yieldingResultsPlatesArray = null;
            ListEPPYieldingResults yieldingResultsEPPArray = null;
            ListStiffenerYieldingResults yieldingResultsStiffenersArray = null;
            ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray = null;
            ListPlateMinThicknessResults minThicknessResultsPlatesArray = null;
            ListBowImpactPlates bowImpactPlateResultsArray = null;
            ListBowImpactStiffeners bowImpactStiffenerResultsArray = null;
            ListBowImpactStiffeners bowImpactTrvStiffenerResultsArray = null;
            ListPitchSlammingPlates pitchSlammingPlateResultsArray = null;
            ListPitchSlammingStiffeners pitchSlammingStiffenerResultsArray = null;
            ListPitchSlammingStiffeners pitchSlammingTrvStiffenerResultsArray = null;
            ListWetDeckSlammingPlates wetDeckSlammingPlateResultsArray = null;
            ListWetDeckSlammingStiffeners wetDeckSlammingStiffenerResultsArray = null;
            ListWetDeckSlammingStiffeners wetDeckSlammingTrvStiffenerResultsArray = null;
            ListBottomSlammingPlates bottomSlammingPlateResultsArray = null;
            ListBottomSlammingStiffeners bottomSlammingStiffenerResultsArray = null;
            ListBottomSlammingStiffeners bottomSlammingTrvStiffenerResultsArray = null;
            double rounded = 0d;
            ListPlateYieldingResults highestTminPlates = null;
            PlateBucklingResults plateBucklingResult = null;
            PlateBucklingSummary bucklingPlate = null;
            ListPlateBucklingSummary weakestBucklingPlates = null;
            StiffenerYieldingResults stiffenerYieldingResult = null;
            ListStiffenerYieldingResults highestZreqStiffeners = null;
            ListStiffenerYieldingResults highestAreqStiffeners = null;
            ListStiffenerYieldingResults highestTwReqStiffeners = null;
            StiffenerBucklingResults stiffenerBucklingResult = null;
            StiffenerBucklingSummary bucStiffener = null;
            ListStiffenerBucklingSummary weakestBucklingStiffeners = null;
            double thisRelEta = 0d;
            double highestRelEta = 0d;
            double thisRelI = 0d;
            double highestRelI = 0d;
            double thisRelSigma = 0d;
            double highestRelSigma = 0d;
            double thisStiffReqZ = 0d;
            double highestStiffReqZ = 0d;
            double thisStiffReqA = 0d;
            double highestStiffReqA = 0d;
            int iTem = 0;
            int iC = 0;
            int i2Save1 = 0;
            int i2Save2 = 0;

            Call_CHSLCPrescriptive_WriteShearFlowResults2HDF5(ref crossSection, ref XPositionInmm, ref HDF5Path, ref shipHM, Service);
            Variables872a9b51_5533_427e_8789_5faef290d970(Service);
            Initializeda9ddab9_f878_4f62_9c6e_7a9684ca337e(ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref bucklingResultsStiffenersArray, ref bucklingResultsTrvStiffenersArray, ref slendernessResultsStiffenersArray, ref slendernessResultsTrvStiffenersArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref yieldingResultsStiffenersArray, ref yieldingResultsTrvStiffenersArray, ref minThicknessResultsPlatesArray, ref bowImpactPlateResultsArray, ref bowImpactStiffenerResultsArray, ref bowImpactTrvStiffenerResultsArray, ref pitchSlammingPlateResultsArray, ref pitchSlammingStiffenerResultsArray, ref pitchSlammingTrvStiffenerResultsArray, ref wetDeckSlammingPlateResultsArray, ref wetDeckSlammingStiffenerResultsArray, ref wetDeckSlammingTrvStiffenerResultsArray, ref bottomSlammingPlateResultsArray, ref bottomSlammingStiffenerResultsArray, ref bottomSlammingTrvStiffenerResultsArray, ref highestTminPlates, ref weakestBucklingPlates, ref highestZreqStiffeners, ref highestAreqStiffeners, ref highestTwReqStiffeners, ref weakestBucklingStiffeners, Service);

            int panelCount = crossSection.Panels.Count;
            for (int panelIndex = 0; panelIndex < panelCount; panelIndex++)
            {
                MPanel panel = crossSection.Panels[panelIndex];
                ListPlateSeaImpactResult plateSeaImpactResultList = null;
                ListStiffenerSeaImpactResult stiffenerSeaImpactResultList = null;
                ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList = null;
                Initialize_Result_Arrays(ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref minThicknessResultsPlatesArray, ref bowImpactPlateResultsArray, ref pitchSlammingPlateResultsArray, ref wetDeckSlammingPlateResultsArray, ref bottomSlammingPlateResultsArray, ref highestTminPlates, ref weakestBucklingPlates, ref plateSeaImpactResultList, Service);
                Initialize_paths(ref crossSection, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref yieldingEPPGroupPath, ref minThicknessGroupPath, ref panel, Service);
                Get_prPanel(ref prPanel, ref panel, Service);

                int plateCount = prPanel.AllPrPlates.Count;
                for (int plateIndex = 0; plateIndex < plateCount; plateIndex++)
                {
                    PrPlate prPlate = prPanel.AllPrPlates[plateIndex];
                    double highestTminPlate = 0d;
                    PlateYieldingResults highestPlateYieldingResult = null;
                    PlateBucklingResults highestPlateBucklingResult = null;
                    PlateMinThicknessResults minThicknessResult = null;
                    PlateSeaImpactResult plateSeaImpactResult = null;
                    int ipsim = 0;
                    List<PlateSeaImpactResult> listPlateSeaImpactResult = null;
                    Re_set_highest_Plate(ref highestRelEta, ref highestRelI, ref highestRelSigma, ref highestTminPlate, ref highestPlateYieldingResult, ref highestPlateBucklingResult, Service);
                    int eppCount = prPlate.EPPs.Count;
                    for (int eppIndex = 0; eppIndex < eppCount; eppIndex++)
                    {
                        PrEPP prEPP = prPlate.EPPs[eppIndex];
                        int plateYieldingResultsCount = 0;
                        int plateYieldingResultIndex = 0;
                        double xMaxTminPlate = 0d;
                        double xMaxSigmahg = 0d;
                        PlateYieldingResults plateYieldingResult = null;
                        double highestEPPRelEta = 0d;
                        PlateBucklingResults highestEPPBucklingResult = null;
                        Get_Yielding_Results(ref XPos, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref rounded, ref panel, ref highestTminPlate, ref highestPlateYieldingResult, ref prEPP, ref plateYieldingResultsCount, ref plateYieldingResultIndex, ref xMaxTminPlate, ref xMaxSigmahg, ref plateYieldingResult, Service);
                        Get_Buckling_Results(ref XPos, ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref rounded, ref plateBucklingResult, ref bucklingPlate, ref thisRelEta, ref highestRelEta, ref iTem, ref iC, ref highestPlateBucklingResult, ref prEPP, ref highestEPPRelEta, ref highestEPPBucklingResult, Service);
                        Get_bow_impact_results(ref bowImpactPlateResultsArray, ref prEPP, Service);
                        Get_bottom_slamming_results(ref bottomSlammingPlateResultsArray, ref prEPP, Service);
                        Get_pitch_slamming_results(ref pitchSlammingPlateResultsArray, ref prEPP, Service);
                        Get_wet_deck_slamming_results(ref wetDeckSlammingPlateResultsArray, ref prEPP, Service);
                    }
                    Get_Minimum_Thickness_Requirement(ref minThicknessResultsPlatesArray, ref rounded, ref panel, ref prPlate, ref minThicknessResult, Service);
                    Add_critical_cases(ref XPos, ref highestTminPlates, ref bucklingPlate, ref weakestBucklingPlates, ref highestPlateYieldingResult, ref highestPlateBucklingResult, Service);
                    Get_plate_sea_impact_result(ref plateSeaImpactResultList, ref prPlate, ref plateSeaImpactResult, ref ipsim, ref listPlateSeaImpactResult, Service);
                }

                if (ExtendedOutput)
                {
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "yieldingResultsPlatesArray", yieldingResultsPlatesArray, "Plates", "PlateYieldingResults", 5);
                    WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "bucklingResultsPlatesArray", bucklingResultsPlatesArray, "Plates", "PlateBucklingResults", 5);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "bowImpactPlateResultsArray", bowImpactPlateResultsArray, "Plates_BowImpact", "BowImpactPlates", 8);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "bottomSlammingPlateResultsArray", bottomSlammingPlateResultsArray, "Plates_BottomSlamming", "BottomSlammingPlates", 8);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "pitchSlammingPlateResultsArray", pitchSlammingPlateResultsArray, "Plates_PitchSlamming", "PitchSlammingPlates", 8);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "wetDeckSlammingPlateResultsArray", wetDeckSlammingPlateResultsArray, "Plates_WetDeckSlamming", "WetDeckSlammingPlates", 8);
                }
                WriteResultTable(HDF5Path, XPositionInmm, "minThicknessGroupPath", minThicknessGroupPath, "minThicknessResultsPlatesArray", minThicknessResultsPlatesArray, "Plates", "PlateMinThicknessResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "highestTminPlates", highestTminPlates, "Highest_tmin_req_plates", "PlateYieldingResults", 5);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingEPPGroupPath", yieldingEPPGroupPath, "yieldingResultsEPPArray", yieldingResultsEPPArray, "Plates", "EPPYieldingResults", 5);
                WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "weakestBucklingPlates", weakestBucklingPlates, "PlateBucklingAggregated", "PlateBucklingSummary", 5);
                WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "bucklingResultsEPPArray", bucklingResultsEPPArray, "EPPsBucklingAggregated", "PlateBucklingSummary", 5);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "plateSeaImpactResultList", plateSeaImpactResultList, "PlatesSeaImpact", "PlateSeaImpactResult", 6);

                Initialize_Result_Arrayse97fcecf_73ac_4569_b990_4e208188f008(ref bucklingResultsStiffenersArray, ref slendernessResultsStiffenersArray, ref yieldingResultsStiffenersArray, ref bowImpactStiffenerResultsArray, ref pitchSlammingStiffenerResultsArray, ref wetDeckSlammingStiffenerResultsArray, ref bottomSlammingStiffenerResultsArray, ref highestZreqStiffeners, ref highestAreqStiffeners, ref weakestBucklingStiffeners, ref stiffenerSeaImpactResultList, Service);
                int stiffenerCount = prPanel.AllPrStiffeners.Count;
                for (int stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++)
                {
                    PrStiffener prStiffener = prPanel.AllPrStiffeners[stiffenerIndex];
                    double thisRelZ = 0d;
                    double highestStiffRelZ = 0d;
                    double sigmaLateralRel = 0d;
                    double sigmaTorsionalRel = 0d;
                    double sigmaWebRel = 0d;
                    double sigmaFlangeRel = 0d;
                    double sigmaMax = 0d;
                    StiffenerSlendernessResults slendernessResult = null;
                    StiffenerSeaImpactResult stiffenerSeaImpactResult = null;
                    Get_StiffenerYielding_Results(ref yieldingResultsStiffenersArray, ref rounded, ref stiffenerYieldingResult, ref highestZreqStiffeners, ref highestAreqStiffeners, ref thisStiffReqA, ref highestStiffReqA, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref panel, ref prStiffener, ref highestStiffRelZ, ref thisRelZ, Service);
                    Get_StiffenerBuckling_Results(ref XPos, ref bucklingResultsStiffenersArray, ref stiffenerBucklingResult, ref bucStiffener, ref weakestBucklingStiffeners, ref thisRelSigma, ref highestRelSigma, ref iTem, ref iC, ref i2Save1, ref panel, ref prStiffener, ref sigmaMax, ref sigmaFlangeRel, ref sigmaWebRel, ref sigmaTorsionalRel, ref sigmaLateralRel, Service);
                    Get_Slenderness_Results(ref slendernessResultsStiffenersArray, ref rounded, ref iTem, ref iC, ref panel, ref prStiffener, ref slendernessResult, Service);
                    Get_bow_impact_resultsab36071c_6b18_493a_b80e_eaae76b29293(ref bowImpactStiffenerResultsArray, ref prStiffener, Service);
                    Get_bottom_slamming_resultscdebe1c9_1f8e_429d_b6c7_078bd5961bd6(ref bottomSlammingStiffenerResultsArray, ref prStiffener, Service);
                    Get_pitch_slamming_results0666001b_2039_4290_b5b2_9e1035e5611a(ref pitchSlammingStiffenerResultsArray, ref prStiffener, Service);
                    Get_wet_deck_slamming_resultsb5c3985a_3664_4e02_9c92_4b5c27a20690(ref wetDeckSlammingStiffenerResultsArray, ref prStiffener, Service);
                    Get_stiffener_sea_impact_result(ref stiffenerSeaImpactResultList, ref prStiffener, ref stiffenerSeaImpactResult, Service);
                }

                if (ExtendedOutput)
                {
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "yieldingResultsStiffenersArray", yieldingResultsStiffenersArray, "Stiffeners", "StiffenerYieldingResults", 4);
                    WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "bucklingResultsStiffenersArray", bucklingResultsStiffenersArray, "Stiffeners", "StiffenerBucklingResults", 4);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "bowImpactStiffenerResultsArray", bowImpactStiffenerResultsArray, "Stiffeners_BowImpact", "BowImpactStiffeners", 6);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "bottomSlammingStiffenerResultsArray", bottomSlammingStiffenerResultsArray, "Stiffeners_BottomSlamming", "BottomSlammingStiffeners", 6);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "pitchSlammingStiffenerResultsArray", pitchSlammingStiffenerResultsArray, "Stiffeners_PitchSlamming", "PitchSlammingStiffeners", 6);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "wetDeckSlammingStiffenerResultsArray", wetDeckSlammingStiffenerResultsArray, "Stiffeners_WetDeckSlamming", "WetDeckSlammingStiffeners", 6);
                }
                WriteResultTable(HDF5Path, XPositionInmm, "slendernessGroupPath", slendernessGroupPath, "slendernessResultsStiffenersArray", slendernessResultsStiffenersArray, "Stiffeners", "StiffenerSlendernessResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "highestZreqStiffeners", highestZreqStiffeners, "Highest_Z_req_stiffeners", "StiffenerYieldingResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "highestAreqStiffeners", highestAreqStiffeners, "Highest_A_req_stiffeners", "StiffenerYieldingResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "weakestBucklingStiffeners", weakestBucklingStiffeners, "StiffenerBucklingAggregated", "StiffenerBucklingSummary", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "stiffenerSeaImpactResultList", stiffenerSeaImpactResultList, "StiffenersSeaImpact", "StiffenerSeaImpactResult", 5);

                Initialize_Result_Arrays382fb373_01d2_47da_9c97_8b87796eb66b(ref bucklingResultsTrvStiffenersArray, ref slendernessResultsTrvStiffenersArray, ref yieldingResultsTrvStiffenersArray, ref highestZreqStiffeners, ref highestAreqStiffeners, ref highestTwReqStiffeners, ref weakestBucklingStiffeners, ref trvStiffenerSeaImpactResultList, Service);
                int trvStiffenerCount = prPanel.AllPrTransverseStiffeners.Count;
                for (int trvStiffenerIndex = 0; trvStiffenerIndex < trvStiffenerCount; trvStiffenerIndex++)
                {
                    PrTransverseStiffener prTrvStiffener = prPanel.AllPrTransverseStiffeners[trvStiffenerIndex];
                    StiffenerSlendernessResults trvSlendernessResult = null;
                    StiffenerSeaImpactResult trvStiffenerSeaImpactResult = null;
                    Get_TRV_StiffenerYielding_Results(ref yieldingResultsTrvStiffenersArray, ref rounded, ref stiffenerYieldingResult, ref highestZreqStiffeners, ref highestAreqStiffeners, ref thisStiffReqZ, ref highestStiffReqZ, ref thisStiffReqA, ref highestStiffReqA, ref iTem, ref iC, ref i2Save1, ref i2Save2, ref panel, ref prTrvStiffener, Service);
                    Get_TRV_Slenderness_Results(ref slendernessResultsTrvStiffenersArray, ref rounded, ref iTem, ref iC, ref panel, ref prTrvStiffener, ref trvSlendernessResult, Service);
                    Get_TRV_StiffenerBuckling_Results(ref XPos, ref bucklingResultsTrvStiffenersArray, ref stiffenerBucklingResult, ref bucStiffener, ref weakestBucklingStiffeners, ref thisRelI, ref highestRelI, ref iTem, ref iC, ref i2Save1, ref panel, ref prTrvStiffener, Service);
                    Get_TRV_bow_impact_results(ref bowImpactTrvStiffenerResultsArray, ref prTrvStiffener, Service);
                    Get_TRV_bottom_slamming_results(ref bottomSlammingTrvStiffenerResultsArray, ref prTrvStiffener, Service);
                    Get_TRV_pitch_slamming_results(ref pitchSlammingTrvStiffenerResultsArray, ref prTrvStiffener, Service);
                    Get_TRV_wet_deck_slamming_results(ref wetDeckSlammingTrvStiffenerResultsArray, ref prTrvStiffener, Service);
                    Get_TRV_stiffener_sea_impact_result(ref trvStiffenerSeaImpactResultList, ref prTrvStiffener, ref trvStiffenerSeaImpactResult, Service);
                }

                if (ExtendedOutput)
                {
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "yieldingResultsTrvStiffenersArray", yieldingResultsTrvStiffenersArray, "TransverseStiffeners", "StiffenerYieldingResults", 4);
                    WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "bucklingResultsTrvStiffenersArray", bucklingResultsTrvStiffenersArray, "TransverseStiffeners", "StiffenerBucklingResults", 4);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "bowImpactTrvStiffenerResultsArray", bowImpactTrvStiffenerResultsArray, "TransverseStiffeners_BowImpact", "BowImpactStiffeners", 6);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "bottomSlammingTrvStiffenerResultsArray", bottomSlammingTrvStiffenerResultsArray, "TransverseStiffeners_BottomSlamming", "BottomSlammingStiffeners", 6);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "pitchSlammingTrvStiffenerResultsArray", pitchSlammingTrvStiffenerResultsArray, "TransverseStiffeners_PitchSlamming", "PitchSlammingStiffeners", 6);
                    WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "wetDeckSlammingTrvStiffenerResultsArray", wetDeckSlammingTrvStiffenerResultsArray, "TransverseStiffeners_WetDeckSlamming", "WetDeckSlammingStiffeners", 6);
                }
                WriteResultTable(HDF5Path, XPositionInmm, "slendernessGroupPath", slendernessGroupPath, "slendernessResultsTrvStiffenersArray", slendernessResultsTrvStiffenersArray, "TransverseStiffeners", "StiffenerSlendernessResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "highestZreqStiffeners", highestZreqStiffeners, "Highest_Z_req_TRVstiffeners", "StiffenerYieldingResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "highestAreqStiffeners", highestAreqStiffeners, "Highest_A_req_TRVstiffeners", "StiffenerYieldingResults", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "bucklingGroupPath", bucklingGroupPath, "weakestBucklingStiffeners", weakestBucklingStiffeners, "TRVStiffenerBucklingAggregated", "StiffenerBucklingSummary", 4);
                WriteResultTable(HDF5Path, XPositionInmm, "yieldingGroupPath", yieldingGroupPath, "trvStiffenerSeaImpactResultList", trvStiffenerSeaImpactResultList, "TRVStiffenersSeaImpact", "StiffenerSeaImpactResult", 5);

                Clear_Result_Lists(ref bucklingResultsPlatesArray, ref bucklingResultsTrvStiffenersArray, ref slendernessResultsTrvStiffenersArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref yieldingResultsTrvStiffenersArray, ref minThicknessResultsPlatesArray, ref bowImpactPlateResultsArray, ref bowImpactTrvStiffenerResultsArray, ref pitchSlammingPlateResultsArray, ref pitchSlammingTrvStiffenerResultsArray, ref wetDeckSlammingPlateResultsArray, ref wetDeckSlammingTrvStiffenerResultsArray, ref bottomSlammingPlateResultsArray, ref bottomSlammingTrvStiffenerResultsArray, ref highestTminPlates, ref weakestBucklingPlates, Service);
            }
            Call_CHSLCPrescriptive_WriteExecutedRules(ref HDF5Path, ref XPos, ref shipHM, Service);
            return true;
        }

        public CHSLCPrescriptive_WriteResultsToHDF5TaskModel()
        {
        }
    }
}
