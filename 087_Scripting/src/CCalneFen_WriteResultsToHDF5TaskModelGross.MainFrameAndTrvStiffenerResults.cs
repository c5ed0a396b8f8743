/*
 * Collects the governing results of one transverse stiffener and appends them to caller-owned
 * summary lists: main-frame yielding, main-frame bracket yielding, main-frame buckling,
 * supporting-membrane-tank checks, and ice and polar class frame data. Each method receives the
 * stiffener, sometimes its panel, and every working variable by ref, so loop counters, saved
 * indices and the last entry touched are still visible to the caller afterwards. The common
 * pattern is to scan the stiffener's result list, remember the index of the governing entry, stamp
 * it with panel identity and "Yes"/"No!" flags, and add it to a summary list. Each method returns
 * true on every path.
 */
namespace Scripting
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq; 
    using System.Runtime.InteropServices;
    
    using GALDALOR.ShipRules.Common;
   using Port = GALDALOR.ShipRules.Common.Port;
    using Services = GALDALOR.ShipRules.Common.Services;
    using ObjectProperty = GALDALOR.ShipRules.Common.ObjectProperty;
    using PropertyCategory = GALDALOR.ShipRules.Common.PropertyCategory;

    using GALDALOR.BRIX.Rules;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Panel;
    using GALDALOR.Nauticus.Hull.CSIS;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionCalculator;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Common.MessageHandler;
    using CSisStiffenerPointData         = GALDALOR.Nauticus.Hull.CsisModel.Panels.CSisStiffenerPointData;
    using GALDALOR.Nauticus.Hull.Basis.Core.HullData;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrImportantNumbers;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrDerivedOutput;
    using GALDALOR.Nauticus.Hull.Basis.Core.LocalPoint;

    using TableBackup = GALDALOR.ShipRules.Common.TaskParameterValue;
    using GALDALOR.ShipRules.Common.Commands;
    using GALDALOR.BRIX.Rules.Tasks;
    using Io = GALDALOR.BRIX.Units.Io;

     using Allegro.TaskExecution.DataDefinition;

    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {
        /// <summary>
        /// Finds, among one stiffener's main-frame yielding results, the entry with the largest
        /// required net section modulus, the one with the largest required net web thickness and
        /// the one with the largest required net shear area. Each of those entries gets panel
        /// identity, a rounded web thickness requirement and Yes/No flags, then goes into the
        /// matching "highest" list. Afterwards every bracket yielding result of the stiffener is
        /// flagged. The scratch variables passed by ref hold the values from the last step when the
        /// method returns, not any earlier state.
        /// </summary>
        public static bool Get_Main_Frame_yielding_Resultsf6f6f433_d798_4766_b966_9858b2abc47b(ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref double rounded, ref RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults MainFrameYieldingResult, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestZreqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestTwReqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestAshReqMainFrames, ref double thisStiffReqZ, ref double highestStiffReqZ, ref double thisStiffReqtw, ref double highestStiffReqtw, ref double thisStiffReqAsh, ref double highestStiffReqAsh, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref int i2Save3, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults yieldingResultMainFrameBracket, IRuleService Service = null)
        {
            // The full list is handed to the overall yielding array before the loop, so that array
            // gets every entry and not only the governing ones picked below.
            yieldingResultsMainFramesArray.AddObjectList(prTrvStiffener.MainFrameYieldingResults);
            iTem = prTrvStiffener.MainFrameYieldingResults.Count;
            // A saved index of -1 means "nothing picked yet". It stays -1 when the stiffener has
            // no results, and the matching block after the loop is then skipped.
            highestStiffReqZ = -1.0;
            highestStiffReqtw = 0.0;
            highestStiffReqAsh = -1.0;
            i2Save1 = -1;
            i2Save2 = -1;
            i2Save3 = -1;
            iC = 0;
            // Single pass that tracks three maxima at once. The comparisons are strict, so on a
            // tie the earlier index is kept. For example, with Z_min_net values 120, 150 and 150,
            // i2Save1 ends at 1.
            while( iC < iTem )
            {
                MainFrameYieldingResult = ((RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults)[(int)iC]);
                thisStiffReqZ = MainFrameYieldingResult.Z_min_net;
                if( highestStiffReqZ < thisStiffReqZ )
                {
                    highestStiffReqZ = thisStiffReqZ;
                    i2Save1 = iC;
                }
                thisStiffReqtw = MainFrameYieldingResult.t_w_min_net;
                if( highestStiffReqtw < thisStiffReqtw )
                {
                    highestStiffReqtw = thisStiffReqtw;
                    i2Save2 = iC;
                }
                thisStiffReqAsh = MainFrameYieldingResult.A_sh_min_net;
                if( highestStiffReqAsh < thisStiffReqAsh )
                {
                    highestStiffReqAsh = thisStiffReqAsh;
                    i2Save3 = iC;
                }
                iC++;
            }
            // Entry with the largest Z_min_net. The same entry can also be the one picked for web
            // thickness or shear area, and it is then processed and added again in those blocks.
            if( i2Save1 >= 0 )
            {
                MainFrameYieldingResult = ((RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults)[(int)i2Save1]);
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                // The requirement is rounded to half a millimetre before the pass/fail tests
                // below, so those tests compare the actual thickness against the rounded value.
                Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded);
                MainFrameYieldingResult.t_w_min_net = rounded;
                // Utilisation as a percentage of actual over required modulus. For example,
                // Z_act_net 180 with Z_min_net 150 gives RelZ 120, and values below 100 mean the
                // modulus is short.
                MainFrameYieldingResult.RelZ = MainFrameYieldingResult.Z_act_net / MainFrameYieldingResult.Z_min_net * 100.0;
                MainFrameYieldingResult.isOK = "Yes";
                // The overall flag fails if any of the three criteria (web thickness, modulus,
                // shear area) is short, whichever criterion made this entry the governing one.
                if(     (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net)
                     || (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net)
                     || (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) )
                {
                    MainFrameYieldingResult.isOK = "No!";
                }
                // The per-criterion flag only reflects the criterion this list is sorted by, here
                // section modulus.
                MainFrameYieldingResult.Z_isOK = "Yes";
                if( MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net )
                {
                    MainFrameYieldingResult.Z_isOK = "No!";
                }
                // The "highest" lists gain at most one entry per call, so one call adds one row
                // per stiffener to each list.
                highestZreqMainFrames.Add(MainFrameYieldingResult);
            }
            // Entry with the largest required web thickness. Unlike the other two blocks,
            // tw_loc_gr is rounded here as well.
            if( i2Save2 >= 0 )
            {
                MainFrameYieldingResult = ((RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults)[(int)i2Save2]);
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded);
                MainFrameYieldingResult.t_w_min_net = rounded;
                // Only this block rounds tw_loc_gr, so that value appears rounded only when the
                // entry was picked for web thickness.
                Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.tw_loc_gr, out rounded);
                MainFrameYieldingResult.tw_loc_gr = rounded;
                MainFrameYieldingResult.isOK = "Yes";
                if(     (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net)
                     || (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net)
                     || (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) )
                {
                    MainFrameYieldingResult.isOK = "No!";
                }
                // The web-thickness flag compares against the requirement that was rounded just
                // above.
                MainFrameYieldingResult.tw_isOK = "Yes";
                if( MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net )
                {
                    MainFrameYieldingResult.tw_isOK = "No!";
                }
                highestTwReqMainFrames.Add(MainFrameYieldingResult);
            }
            // Entry with the largest required shear area. It gets a relative shear area in place
            // of RelZ.
            if( i2Save3 >= 0 )
            {
                MainFrameYieldingResult = ((RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults)prTrvStiffener.MainFrameYieldingResults)[(int)i2Save3]);
                MainFrameYieldingResult.PanelScriptID = panel.ScriptId;
                MainFrameYieldingResult.Panel = panel.Name;
                Rules.RoundThicknessToHalfMM(MainFrameYieldingResult.t_w_min_net, out rounded);
                MainFrameYieldingResult.t_w_min_net = rounded;
                // Same percentage form as RelZ. For example, 30 actual over 25 required gives 120.
                MainFrameYieldingResult.RelAsh = MainFrameYieldingResult.A_sh_act_net / MainFrameYieldingResult.A_sh_min_net * 100.0;
                MainFrameYieldingResult.isOK = "Yes";
                if(     (MainFrameYieldingResult.t_w_act_net < MainFrameYieldingResult.t_w_min_net)
                     || (MainFrameYieldingResult.Z_act_net < MainFrameYieldingResult.Z_min_net)
                     || (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net) )
                {
                    MainFrameYieldingResult.isOK = "No!";
                }
                // The shear-area flag ignores the other two criteria, which only affect isOK.
                MainFrameYieldingResult.Ash_isOK = "Yes";
                if (MainFrameYieldingResult.A_sh_act_net < MainFrameYieldingResult.A_sh_min_net)
                {
                    MainFrameYieldingResult.Ash_isOK = "No!";
                }
                highestAshReqMainFrames.Add(MainFrameYieldingResult);
            }
            // As with the frame results, the whole bracket list goes to the overall bracket array.
            // No "governing bracket" is picked; every entry is only stamped and flagged.
            yieldingResultsMainFrameBracketsArray.AddObjectList(prTrvStiffener.MainFrameBracketYieldingResults);
            iTem = prTrvStiffener.MainFrameBracketYieldingResults.Count;
            iC = 0;
            // The counter and count are reused from the frame loop, so on return iC and iTem
            // describe the bracket list.
            while( iC < iTem )
            {
                yieldingResultMainFrameBracket = ((RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults)prTrvStiffener.MainFrameBracketYieldingResults)[(int)iC]);
                yieldingResultMainFrameBracket.PanelScriptID = panel.ScriptId;
                yieldingResultMainFrameBracket.Panel = panel.Name;
                // Only the lower-bracket requirement is rounded, with RoundToHalfUnit rather than
                // the thickness rounding. The upper-bracket requirement is compared unrounded.
                Rules.RoundToHalfUnit(yieldingResultMainFrameBracket.Z_LB_min_net, out rounded);
                yieldingResultMainFrameBracket.Z_LB_min_net = rounded;
                yieldingResultMainFrameBracket.isOK = "Yes";
                // A bracket fails if either the lower or the upper bracket modulus is below its
                // requirement.
                if(     (yieldingResultMainFrameBracket.Z_LB_act_net < yieldingResultMainFrameBracket.Z_LB_min_net)
                     || (yieldingResultMainFrameBracket.Z_UB_act_net < yieldingResultMainFrameBracket.Z_UB_min_net) )
                {
                    yieldingResultMainFrameBracket.isOK = "No!";
                }
                iC++;
            }
            return true;
        }
        
        /// <summary>
        /// Picks the main-frame buckling result with the highest utilisation (eta_act over eta_all)
        /// for one stiffener. It copies that result and its matching intermediate values into a new
        /// summary record tagged with the panel, and appends the record to
        /// weakestBucklingMainFrames. At most one record is added per call, and none if the
        /// stiffener has no buckling results.
        /// </summary>
        public static bool Get_Main_Frame_buckling_Results97cb3e5d_682c_439c_9188_16f3cf749259(ref string XPos, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary bucStiffener, ref RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults MainFrameBucklingResult, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingMainFrames, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref int i2Save1, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults, IRuleService Service = null)
        {
            // Both full lists are passed on before the search, so the overall arrays get every
            // load case and not only the weakest.
            bucklingResultsMainFrameArray.AddObjectList(prTrvStiffener.MainFrameBucklingResults);
            bucklingIntermediateResultsMainFrameArray.AddObjectList(prTrvStiffener.MainFrameBucklingIntermediateResults);
            iTem = prTrvStiffener.MainFrameBucklingResults.Count;
            // Starting at -1 lets the first non-negative ratio win. Later entries replace it only
            // when strictly higher, so ties keep the earliest.
            highestRelEta = -1.0;
            i2Save1 = -1;
            iC = 0;
            while( iC < iTem )
            {
                MainFrameBucklingResult = ((RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults)prTrvStiffener.MainFrameBucklingResults)[(int)iC]);
                // Utilisation ratio. For example, eta_act 0.6 with eta_all 1.0 gives 0.6, which
                // loses to 0.9 from eta_act 0.9 with eta_all 1.0.
                thisRelEta = MainFrameBucklingResult.eta_act / MainFrameBucklingResult.eta_all;
                if( highestRelEta < thisRelEta )
                {
                    highestRelEta = thisRelEta;
                    i2Save1 = iC;
                }
                iC++;
            }
            if( i2Save1 >= 0 )
            {
                // A fresh summary object is created for each call, so records appended to
                // weakestBucklingMainFrames on earlier calls are not overwritten.
                bucStiffener = new RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary();
                bucStiffener.PanelScriptID = panel.ScriptId;
                bucStiffener.Panel = panel.Name;
                MainFrameBucklingResult = ((RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults)prTrvStiffener.MainFrameBucklingResults)[(int)i2Save1]);
                bucStiffener.StiffenerScriptID = MainFrameBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = MainFrameBucklingResult.Name;
                bucStiffener.XPos = MainFrameBucklingResult.XPos;
                bucStiffener.YPos = MainFrameBucklingResult.YPos;
                bucStiffener.ZPos = MainFrameBucklingResult.ZPos;
                bucStiffener.profileType = MainFrameBucklingResult.profileType;
                bucStiffener.Dimension = MainFrameBucklingResult.Dimension;
                bucStiffener.stiffCategory = MainFrameBucklingResult.stiffCategory;
                bucStiffener.bucklingMode = MainFrameBucklingResult.bucklingMode;
                bucStiffener.loadScenario = MainFrameBucklingResult.loadScenario;
                bucStiffener.loadCondition = MainFrameBucklingResult.loadCondition;
                bucStiffener.loadCase = MainFrameBucklingResult.loadCase;
                bucStiffener.SagHog = MainFrameBucklingResult.SagHog;
                bucStiffener.designLoadSet = MainFrameBucklingResult.designLoadSet;
                bucStiffener.loadType = MainFrameBucklingResult.LoadType;
                bucStiffener.draught = MainFrameBucklingResult.Draught;
                bucStiffener.l_stf = MainFrameBucklingResult.l_stf;
                bucStiffener.P = MainFrameBucklingResult.P;
                bucStiffener.spacing = MainFrameBucklingResult.spacing;
                bucStiffener.t_p = MainFrameBucklingResult.t_p;
                bucStiffener.b_eff = MainFrameBucklingResult.b_eff;
                bucStiffener.I_w = MainFrameBucklingResult.I_w;
                bucStiffener.R_eH_stiff = MainFrameBucklingResult.R_eH_stiff;
                bucStiffener.R_eH_plate = MainFrameBucklingResult.R_eH_plate;
                bucStiffener.sigma_a = MainFrameBucklingResult.sigma_a;
                bucStiffener.sigma_b = MainFrameBucklingResult.sigma_b;
                bucStiffener.sigma_x = MainFrameBucklingResult.sigma_x;
                bucStiffener.sigma_y = MainFrameBucklingResult.sigma_y;
                bucStiffener.tau = MainFrameBucklingResult.tau;
                bucStiffener.sigma_warping = MainFrameBucklingResult.sigma_warping;
                bucStiffener.t_f_req = MainFrameBucklingResult.t_f_req;
                bucStiffener.h_w_req = MainFrameBucklingResult.h_w_req;
                bucStiffener.t_w_req = MainFrameBucklingResult.t_w_req;
                bucStiffener.b_f_req = MainFrameBucklingResult.b_f_req;
                bucStiffener.Z_act = MainFrameBucklingResult.Z_act;
                bucStiffener.Z_req = MainFrameBucklingResult.Z_req;
                bucStiffener.t_p_req = MainFrameBucklingResult.t_p_req;
                bucStiffener.I_actBuc = MainFrameBucklingResult.I_act;
                bucStiffener.I_minReq = MainFrameBucklingResult.I_minReq;
                bucStiffener.eta_act = MainFrameBucklingResult.eta_act;
                bucStiffener.stressComb = MainFrameBucklingResult.stressCombinationCase;
                bucStiffener.eta_all = MainFrameBucklingResult.eta_all;
                bucStiffener.eta_rel = MainFrameBucklingResult.eta_all / MainFrameBucklingResult.eta_act * 100.0;
                // The pass flag compares utilisation directly against the allowable. Equality
                // counts as "Yes".
                if( bucStiffener.eta_act > bucStiffener.eta_all )
                {
                    bucStiffener.isOK = "No!";
                }
                else
                {
                    bucStiffener.isOK = "Yes";
                }
                // The intermediate results are read at the same index as the main result. This
                // needs the two lists to be in the same order with at least as many intermediate
                // entries.
                MainFrameIntermediateBucklingResults = ((RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults)((RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults)prTrvStiffener.MainFrameBucklingIntermediateResults)[(int)i2Save1]);
                bucStiffener.A_s = MainFrameIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = MainFrameIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = MainFrameIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = MainFrameIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = MainFrameIntermediateBucklingResults.b_2;
                bucStiffener.M0 = MainFrameIntermediateBucklingResults.M_0;
                bucStiffener.M1 = MainFrameIntermediateBucklingResults.M_1;
                bucStiffener.S = MainFrameIntermediateBucklingResults.S;
                // Only this governing record is added. Any other load cases reach the output only
                // through the full arrays filled at the start.
                weakestBucklingMainFrames.Add(bucStiffener);
            }
            return true;
        }
        
        /// <summary>
        /// Flags each supporting-membrane-tank result of the stiffener by net section modulus alone
        /// and appends every one of them to the output array. No governing entry is picked and no
        /// panel identity is set here.
        /// </summary>
        public static bool Get_Trv_Stiff_Supporting_Membrane_Tank_Results230f8945_5b37_4010_bff1_fb380e1dc9f7(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray, ref PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult result, ref int resultIndex, ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult> currentResults, IRuleService Service = null)
        {
            // The results are fetched by type from the stiffener's results container. The returned
            // list is stored in the ref parameter, so the caller can see it afterwards.
            currentResults = prTrvStiffener.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult>();
            resultIndex = 0;
            while( resultIndex < currentResults.Count )
            {
                result = ((RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult)currentResults[(int)resultIndex]);
                // Every result is reset to "Yes" first, so a "No!" from an earlier run does not
                // persist when the modulus now suffices.
                result.isOK = "Yes";
                if( result.Z_act_net < result.Z_min_net )
                {
                    result.isOK = "No!";
                }
                // Entries are appended in container order. An empty container leaves the output
                // array unchanged.
                transverseStiffenerSupportingMembraneTankResultArray.Add(result);
                resultIndex++;
            }
            return true;
        }
        
        /// <summary>
        /// Builds at most one ice class row and one polar class row for the stiffener, each a
        /// field-by-field copy of the governing result plus the stiffener's start and end
        /// coordinates. Rows go to the main-frame lists when the stiffener is a main frame, and to
        /// the ordinary frame lists otherwise.
        /// </summary>
        public static bool Get_Trv_Stiff_Ice_class_Dataaed990f5_f8f2_4f7d_b2ac_1241b585935e(ref string XPos, ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassMainFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassMainFrameRequirementArray, ref PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polarClassStiffenerResult, ref RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polarClassFrameResult, ref RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassStiffenerResult, ref RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassFrameResult, ref RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassFrameResultRelA, ref RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassFrameResultRelZ, IRuleService Service = null)
        {
            // Two independent minimum searches, one by relative modulus and one by relative area.
            // They can return different entries.
            iceClassFrameResultRelZ = ((RuleInterfaces.MELVENIX_RV5.IceClassFrameResult)prTrvStiffener.ResultsContainer.GetMin<GALDALOR.BRIX.Rules.RuleInterfaces.MELVENIX_RV5.IceClassFrameResult>((Func<RuleInterfaces.MELVENIX_RV5.IceClassFrameResult,double>)(  a => a.RelZ )));
            iceClassFrameResultRelA = ((RuleInterfaces.MELVENIX_RV5.IceClassFrameResult)prTrvStiffener.ResultsContainer.GetMin<GALDALOR.BRIX.Rules.RuleInterfaces.MELVENIX_RV5.IceClassFrameResult>((Func<RuleInterfaces.MELVENIX_RV5.IceClassFrameResult,double>)(  a => a.RelA )));
            // If either lookup finds nothing, iceClassFrameResult stays null and no ice class
            // entry is written for this stiffener.
            iceClassFrameResult = null;
            if( iceClassFrameResultRelZ != null && iceClassFrameResultRelA != null )
            {
                // Whichever ratio is smaller governs, with RelZ preferred on a tie. For example, a
                // minimum RelZ of 85 and a minimum RelA of 92 select the RelZ entry.
                if( iceClassFrameResultRelZ.RelZ <= iceClassFrameResultRelA.RelA )
                {
                    iceClassFrameResult = iceClassFrameResultRelZ;
                }
                else
                {
                    iceClassFrameResult = iceClassFrameResultRelA;
                }
            }
            if( iceClassFrameResult != null )
            {
                // A new result object is filled instead of adding the container's own entry, so
                // the row written out carries the stiffener geometry set below.
                iceClassStiffenerResult = new RuleInterfaces.MELVENIX_RV5.IceClassFrameResult();
                {
                    RuleInterfaces.MELVENIX_RV5.IceClassFrameResult _ = iceClassStiffenerResult;
                    _.A_act = iceClassFrameResult.A_act;
                    _.A_isOK = iceClassFrameResult.A_isOK;
                    _.A_req = iceClassFrameResult.A_req;
                    _.BendingMomentFactor = iceClassFrameResult.BendingMomentFactor;
                    _.Dimension = iceClassFrameResult.Dimension;
                    _.f4 = iceClassFrameResult.f4;
                    _.h = iceClassFrameResult.h;
                    _.isOK = iceClassFrameResult.isOK;
                    _.l = iceClassFrameResult.l;
                    _.m0 = iceClassFrameResult.m0;
                    _.Name = iceClassFrameResult.Name;
                    _.Panel = iceClassFrameResult.Panel;
                    _.PanelScriptID = iceClassFrameResult.PanelScriptID;
                    _.Pressure = iceClassFrameResult.Pressure;
                    _.ProfileType = iceClassFrameResult.ProfileType;
                    _.Region = iceClassFrameResult.Region;
                    _.ReH = iceClassFrameResult.ReH;
                    _.RelA = iceClassFrameResult.RelA;
                    _.RelZ = iceClassFrameResult.RelZ;
                    _.s1 = iceClassFrameResult.s1;
                    _.ShearForceFactor = iceClassFrameResult.ShearForceFactor;
                    _.SpanId = iceClassFrameResult.SpanId;
                    _.StiffenerScriptID = iceClassFrameResult.StiffenerScriptID;
                    _.tw_act = iceClassFrameResult.tw_act;
                    _.tw_isOK = iceClassFrameResult.tw_isOK;
                    _.tw_req = iceClassFrameResult.tw_req;
                    _.XPos = iceClassFrameResult.XPos;
                    _.YPos = iceClassFrameResult.YPos;
                    _.Z_act = iceClassFrameResult.Z_act;
                    _.Z_isOK = iceClassFrameResult.Z_isOK;
                    _.Z_req = iceClassFrameResult.Z_req;
                    _.ZPos = iceClassFrameResult.ZPos;
                    _.Phi_w = iceClassFrameResult.Phi_w;
                    _.PS = iceClassFrameResult.PS;
                    _.delta_f = iceClassFrameResult.delta_f;
                    _.cd = iceClassFrameResult.cd;
                    _.c1 = iceClassFrameResult.c1;
                    _.ca = iceClassFrameResult.ca;
                    _.k1 = iceClassFrameResult.k1;
                    _.a1 = iceClassFrameResult.a1;
                    _.b1 = iceClassFrameResult.b1;
                    _.la = iceClassFrameResult.la;
                    _.b2 = iceClassFrameResult.b2;
                    // Start and end coordinates come from the stiffener itself, not from the
                    // governing result.
                    _.StartY = prTrvStiffener.StartY;
                    _.StartZ = prTrvStiffener.StartZ;
                    _.EndY = prTrvStiffener.EndY;
                    _.EndZ = prTrvStiffener.EndZ;
                }
                // Main frames and ordinary frames go to separate arrays, so each stiffener lands
                // in exactly one of the two ice class lists.
                if( prTrvStiffener.IsMainFrame )
                {
                    iceClassMainFrameRequirementArray.Add(iceClassStiffenerResult);
                }
                else
                {
                    iceClassFrameRequirementArray.Add(iceClassStiffenerResult);
                }
            }
            // The polar class row is chosen on its own terms: the entry with the largest required
            // section modulus. It does not depend on whether an ice class row was produced.
            polarClassFrameResult = ((RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult)prTrvStiffener.ResultsContainer.GetMax<GALDALOR.BRIX.Rules.RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult>((Func<RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult,double>)(  a => a.Z_req )));
            if( polarClassFrameResult != null )
            {
                // Copied into a new object for the same reason as the ice class row, with the
                // stiffener's start and end coordinates appended.
                polarClassStiffenerResult = new RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult();
                {
                    RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult _ = polarClassStiffenerResult;
                    _.a = polarClassFrameResult.a;
                    _.A_act = polarClassFrameResult.A_act;
                    _.A_isOK = polarClassFrameResult.A_isOK;
                    _.A_req = polarClassFrameResult.A_req;
                    _.A1 = polarClassFrameResult.A1;
                    _.A1A = polarClassFrameResult.A1A;
                    _.A1B = polarClassFrameResult.A1B;
                    _.A4 = polarClassFrameResult.A4;
                    _.AF = polarClassFrameResult.AF;
                    _.alpha = polarClassFrameResult.alpha;
                    _.AR = polarClassFrameResult.AR;
                    _.b = polarClassFrameResult.b;
                    _.b1 = polarClassFrameResult.b1;
                    _.beta_prime = polarClassFrameResult.beta_prime;
                    _.bf_act = polarClassFrameResult.bf_act;
                    _.bf_isOK = polarClassFrameResult.bf_isOK;
                    _.bf_min = polarClassFrameResult.bf_min;
                    _.bf_out = polarClassFrameResult.bf_out;
                    _.Dimension = polarClassFrameResult.Dimension;
                    _.F = polarClassFrameResult.F;
                    _.fa = polarClassFrameResult.fa;
                    _.isOK = polarClassFrameResult.isOK;
                    _.j = polarClassFrameResult.j;
                    _.kz = polarClassFrameResult.kz;
                    _.LL = polarClassFrameResult.LL;
                    _.Name = polarClassFrameResult.Name;
                    _.P = polarClassFrameResult.P;
                    _.Panel = polarClassFrameResult.Panel;
                    _.PanelScriptID = polarClassFrameResult.PanelScriptID;
                    _.Pavg = polarClassFrameResult.Pavg;
                    _.Phi_w = polarClassFrameResult.Phi_w;
                    _.PPF = polarClassFrameResult.PPF;
                    _.ProfileType = polarClassFrameResult.ProfileType;
                    _.Q = polarClassFrameResult.Q;
                    _.Region = polarClassFrameResult.Region;
                    _.ReH = polarClassFrameResult.ReH;
                    _.RelA = polarClassFrameResult.RelA;
                    _.RelZ = polarClassFrameResult.RelZ;
                    _.s = polarClassFrameResult.s;
                    _.ShearAreaFactor = polarClassFrameResult.ShearAreaFactor;
                    _.SpanId = polarClassFrameResult.SpanId;
                    _.StiffenerScriptID = polarClassFrameResult.StiffenerScriptID;
                    _.tf_act = polarClassFrameResult.tf_act;
                    _.tf_isOK = polarClassFrameResult.tf_isOK;
                    _.tf_slend = polarClassFrameResult.tf_slend;
                    _.ts_f = polarClassFrameResult.ts_f;
                    _.ts_w = polarClassFrameResult.ts_w;
                    _.tw_act = polarClassFrameResult.tw_act;
                    _.tw_isOK = polarClassFrameResult.tw_isOK;
                    _.tw_min = polarClassFrameResult.tw_min;
                    _.tw_slend = polarClassFrameResult.tw_slend;
                    _.w = polarClassFrameResult.w;
                    _.Y = polarClassFrameResult.Y;
                    _.Z_act = polarClassFrameResult.Z_act;
                    _.Z_isOK = polarClassFrameResult.Z_isOK;
                    _.Z_req = polarClassFrameResult.Z_req;
                    _.XPos = polarClassFrameResult.XPos;
                    _.YPos = polarClassFrameResult.YPos;
                    _.ZPos = polarClassFrameResult.ZPos;
                    _.StartY = prTrvStiffener.StartY;
                    _.StartZ = prTrvStiffener.StartZ;
                    _.EndY = prTrvStiffener.EndY;
                    _.EndZ = prTrvStiffener.EndZ;
                }
                // The same main-frame split as for ice class decides which polar class array
                // receives the row.
                if( prTrvStiffener.IsMainFrame )
                {
                    polarClassMainFrameRequirementArray.Add(polarClassStiffenerResult);
                }
                else
                {
                    polarClassFrameRequirementArray.Add(polarClassStiffenerResult);
                }
            }
            return true;
        }
    }
}
