
/*
 * Takes the yielding and buckling results already computed for one transverse stiffener, appends
 * them to running lists, and adds worst-case summaries to separate output lists. The yielding
 * method scans two caller-supplied lists, one for the largest required net section modulus and one
 * for the largest required net web thickness. It copies each winner into a new record that carries
 * the stiffener's start and end coordinates. The buckling method scans the stiffener's own
 * buckling results for the highest ratio of actual to allowed utilisation. It then builds a
 * summary from that entry and the intermediate result at the same index. Most parameters are
 * passed by ref and used as working variables, so the caller sees their last values after each
 * call.
 */
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;


using GALDALOR.ShipRules.Common;

using RuleInterfaces.CSRH;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;




namespace Scripting
{
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Scans highestZreqForTrvStiff and highestTwReqForTrvStiff in two independent passes and
        /// appends at most one new record to highestZreqStiffeners and at most one to
        /// highestTwReqStiffeners. Values held in the ref working variables before the call are
        /// overwritten. Returns true whenever it runs to the end.
        /// </summary>
        public static bool Get_TRV_stiff_Yielding_Results(
            ref string XPos,
            ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
            ref StiffenerYieldingResults StiffenerYieldingResult,
            ref ListStiffenerYieldingResults highestZreqStiffeners,
            ref ListStiffenerYieldingResults highestZreqForTrvStiff,
            ref ListStiffenerYieldingResults highestTwReqStiffeners,
            ref ListStiffenerYieldingResults highestTwReqForTrvStiff,
            ref double thisStiffReqZ,
            ref double highestStiffReqZ,
            ref double thisStiffReqtw,
            ref double highestStiffReqtw,
            ref int iTem,
            ref int iC,
            ref int i2Save1,
            ref int i2Save2,
            ref PrTransverseStiffener prTrvStiffener,
            ref StiffenerYieldingResults trvStiffYieldingResult,
            IRuleService Service = null)
        {

            // Every yielding result of this stiffener goes into the running list first. The
            // selection below does not read this list; it reads only the two caller-supplied
            // lists.
            yieldingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.YieldingResults);

            // -1000 acts as a floor, so any real requirement above it wins on the first
            // comparison. For example, Z_min_net values 120, 340, 340 end with highestStiffReqZ =
            // 340 at index 1, because the strict comparison keeps the first of equal maxima.
            highestStiffReqZ = -1000.0;
            highestStiffReqtw = -1000.0;
            // -1 means nothing was selected. It stays -1 when the list is empty, when every value
            // is at or below -1000, or when every value is NaN, since comparisons with NaN are
            // false. In those cases no record is added.
            i2Save1 = -1;
            i2Save2 = -1;

            // iTem and iC are ref parameters, so after the loop the caller sees iC equal to the
            // list count.
            iTem = highestZreqForTrvStiff.Count;

            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerYieldingResult = highestZreqForTrvStiff[iC];

                // Only Z_min_net drives this pass. The other fields of the entry play no part in
                // choosing it.
                thisStiffReqZ = StiffenerYieldingResult.Z_min_net;
                if (highestStiffReqZ < thisStiffReqZ)
                {
                    highestStiffReqZ = thisStiffReqZ;
                    i2Save1 = iC;
                }

            }

            // The copy step runs only when the pass found an entry above the floor.
            if (i2Save1 >= 0)
            {
                StiffenerYieldingResult = highestZreqForTrvStiff[i2Save1];
                // A new object is built field by field instead of adding the source entry itself.
                // The summary record is therefore a distinct object. Any field of
                // StiffenerYieldingResults that is not assigned below keeps its default value.
                trvStiffYieldingResult = new StiffenerYieldingResults();

                trvStiffYieldingResult.a_x = StiffenerYieldingResult.a_x;
                trvStiffYieldingResult.a_y = StiffenerYieldingResult.a_y;
                trvStiffYieldingResult.a_z = StiffenerYieldingResult.a_z;
                trvStiffYieldingResult.alpha_s = StiffenerYieldingResult.alpha_s;
                trvStiffYieldingResult.beta_s = StiffenerYieldingResult.beta_s;
                trvStiffYieldingResult.C_s = StiffenerYieldingResult.C_s;
                trvStiffYieldingResult.C_s_max = StiffenerYieldingResult.C_s_max;
                trvStiffYieldingResult.C_t = StiffenerYieldingResult.C_t;
                trvStiffYieldingResult.Chi = StiffenerYieldingResult.Chi;
                trvStiffYieldingResult.d_shr = StiffenerYieldingResult.d_shr;
                trvStiffYieldingResult.DesignLoadSet = StiffenerYieldingResult.DesignLoadSet;
                trvStiffYieldingResult.Dimension = StiffenerYieldingResult.Dimension;
                trvStiffYieldingResult.Draught = StiffenerYieldingResult.Draught;
                trvStiffYieldingResult.f_bdg = StiffenerYieldingResult.f_bdg;
                trvStiffYieldingResult.f_m = StiffenerYieldingResult.f_m;
                trvStiffYieldingResult.f_shr = StiffenerYieldingResult.f_shr;
                trvStiffYieldingResult.isOK = StiffenerYieldingResult.isOK;
                trvStiffYieldingResult.l_bdg = StiffenerYieldingResult.l_bdg;
                trvStiffYieldingResult.l_load = StiffenerYieldingResult.l_load;
                trvStiffYieldingResult.l_shr = StiffenerYieldingResult.l_shr;
                trvStiffYieldingResult.loadCase = StiffenerYieldingResult.loadCase;
                trvStiffYieldingResult.loadCondition = StiffenerYieldingResult.loadCondition;
                trvStiffYieldingResult.loadScenario = StiffenerYieldingResult.loadScenario;
                trvStiffYieldingResult.LoadType = StiffenerYieldingResult.LoadType;
                trvStiffYieldingResult.Msw = StiffenerYieldingResult.Msw;
                trvStiffYieldingResult.Mwh = StiffenerYieldingResult.Mwh;
                trvStiffYieldingResult.Mwv = StiffenerYieldingResult.Mwv;
                trvStiffYieldingResult.Name = StiffenerYieldingResult.Name;
                trvStiffYieldingResult.P = StiffenerYieldingResult.P;
                trvStiffYieldingResult.P_d = StiffenerYieldingResult.P_d;
                trvStiffYieldingResult.P_s = StiffenerYieldingResult.P_s;
                trvStiffYieldingResult.Panel = StiffenerYieldingResult.Panel;
                trvStiffYieldingResult.PanelScriptID = StiffenerYieldingResult.PanelScriptID;
                trvStiffYieldingResult.profileType = StiffenerYieldingResult.profileType;
                trvStiffYieldingResult.R_eH = StiffenerYieldingResult.R_eH;
                trvStiffYieldingResult.RelZ = StiffenerYieldingResult.RelZ;
                trvStiffYieldingResult.s = StiffenerYieldingResult.s;
                trvStiffYieldingResult.SagHog = StiffenerYieldingResult.SagHog;
                trvStiffYieldingResult.sigma_hg = StiffenerYieldingResult.sigma_hg;
                trvStiffYieldingResult.SpanId = StiffenerYieldingResult.SpanId;
                trvStiffYieldingResult.Steel = StiffenerYieldingResult.Steel;
                trvStiffYieldingResult.stiffCategory = StiffenerYieldingResult.stiffCategory;
                trvStiffYieldingResult.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
                trvStiffYieldingResult.stiffGroupingApplied = StiffenerYieldingResult.stiffGroupingApplied;
                trvStiffYieldingResult.t_c_f = StiffenerYieldingResult.t_c_f;
                trvStiffYieldingResult.t_c_w = StiffenerYieldingResult.t_c_w;
                trvStiffYieldingResult.t_w_act_net = StiffenerYieldingResult.t_w_act_net;
                trvStiffYieldingResult.t_w_min_gross_orig = StiffenerYieldingResult.t_w_min_gross_orig;
                trvStiffYieldingResult.t_w_min_net = StiffenerYieldingResult.t_w_min_net;
                trvStiffYieldingResult.t_w_min_net_orig = StiffenerYieldingResult.t_w_min_net_orig;
                trvStiffYieldingResult.tau_eH = StiffenerYieldingResult.tau_eH;
                trvStiffYieldingResult.tw_act_gr = StiffenerYieldingResult.tw_act_gr;
                trvStiffYieldingResult.tw_isOK = StiffenerYieldingResult.tw_isOK;
                trvStiffYieldingResult.tw_min_gr = StiffenerYieldingResult.tw_min_gr;
                trvStiffYieldingResult.x_0 = StiffenerYieldingResult.x_0;
                trvStiffYieldingResult.y_0 = StiffenerYieldingResult.y_0;
                trvStiffYieldingResult.z_0 = StiffenerYieldingResult.z_0;
                trvStiffYieldingResult.Z_act_gr = StiffenerYieldingResult.Z_act_gr;
                trvStiffYieldingResult.Z_act_net = StiffenerYieldingResult.Z_act_net;
                trvStiffYieldingResult.Z_isOK = StiffenerYieldingResult.Z_isOK;
                trvStiffYieldingResult.Z_min_net = StiffenerYieldingResult.Z_min_net;
                trvStiffYieldingResult.Z_min_net_orig = StiffenerYieldingResult.Z_min_net_orig;
                trvStiffYieldingResult.Phi_w = StiffenerYieldingResult.Phi_w;
                trvStiffYieldingResult.XPos = StiffenerYieldingResult.XPos;
                trvStiffYieldingResult.YPos = StiffenerYieldingResult.YPos;
                trvStiffYieldingResult.ZPos = StiffenerYieldingResult.ZPos;
                // The end coordinates come from prTrvStiffener, not from the selected entry. The
                // summary therefore always carries this stiffener's geometry, whichever list entry
                // supplied the other values.
                trvStiffYieldingResult.StartY = prTrvStiffener.StartY;
                trvStiffYieldingResult.StartZ = prTrvStiffener.StartZ;
                trvStiffYieldingResult.EndY = prTrvStiffener.EndY;
                trvStiffYieldingResult.EndZ = prTrvStiffener.EndZ;
                
                // trvStiffYieldingResult is also a ref parameter, so the caller holds this object
                // too until the thickness pass below replaces it with a new one.
                highestZreqStiffeners.Add(trvStiffYieldingResult);

            }

            // The second pass reuses iTem and iC and is independent of the first. Its winner can
            // be a different entry from the one chosen for section modulus.
            iTem = highestTwReqForTrvStiff.Count;
            for (iC = 0; iC < iTem; iC++)
            {
                StiffenerYieldingResult = highestTwReqForTrvStiff[iC];

                // Selection here uses t_w_min_net against the same -1000 floor. As before, the
                // first of equal maxima is kept and NaN values are never selected.
                thisStiffReqtw = StiffenerYieldingResult.t_w_min_net;
                if (highestStiffReqtw < thisStiffReqtw)
                {
                    highestStiffReqtw = thisStiffReqtw;
                    i2Save2 = iC;
                }

            }

            if (i2Save2 >= 0)
            {
                StiffenerYieldingResult = highestTwReqForTrvStiff[i2Save2];
                // This block copies the same fields as the section-modulus block above. When a
                // field is added to one copy, the other needs the same change to keep the two
                // summary lists consistent.
                trvStiffYieldingResult = new StiffenerYieldingResults();

                trvStiffYieldingResult.a_x = StiffenerYieldingResult.a_x;
                trvStiffYieldingResult.a_y = StiffenerYieldingResult.a_y;
                trvStiffYieldingResult.a_z = StiffenerYieldingResult.a_z;
                trvStiffYieldingResult.alpha_s = StiffenerYieldingResult.alpha_s;
                trvStiffYieldingResult.beta_s = StiffenerYieldingResult.beta_s;
                trvStiffYieldingResult.C_s = StiffenerYieldingResult.C_s;
                trvStiffYieldingResult.C_s_max = StiffenerYieldingResult.C_s_max;
                trvStiffYieldingResult.C_t = StiffenerYieldingResult.C_t;
                trvStiffYieldingResult.Chi = StiffenerYieldingResult.Chi;
                trvStiffYieldingResult.d_shr = StiffenerYieldingResult.d_shr;
                trvStiffYieldingResult.DesignLoadSet = StiffenerYieldingResult.DesignLoadSet;
                trvStiffYieldingResult.Dimension = StiffenerYieldingResult.Dimension;
                trvStiffYieldingResult.Draught = StiffenerYieldingResult.Draught;
                trvStiffYieldingResult.f_bdg = StiffenerYieldingResult.f_bdg;
                trvStiffYieldingResult.f_m = StiffenerYieldingResult.f_m;
                trvStiffYieldingResult.f_shr = StiffenerYieldingResult.f_shr;
                trvStiffYieldingResult.isOK = StiffenerYieldingResult.isOK;
                trvStiffYieldingResult.l_bdg = StiffenerYieldingResult.l_bdg;
                trvStiffYieldingResult.l_load = StiffenerYieldingResult.l_load;
                trvStiffYieldingResult.l_shr = StiffenerYieldingResult.l_shr;
                trvStiffYieldingResult.loadCase = StiffenerYieldingResult.loadCase;
                trvStiffYieldingResult.loadCondition = StiffenerYieldingResult.loadCondition;
                trvStiffYieldingResult.loadScenario = StiffenerYieldingResult.loadScenario;
                trvStiffYieldingResult.LoadType = StiffenerYieldingResult.LoadType;
                trvStiffYieldingResult.Msw = StiffenerYieldingResult.Msw;
                trvStiffYieldingResult.Mwh = StiffenerYieldingResult.Mwh;
                trvStiffYieldingResult.Mwv = StiffenerYieldingResult.Mwv;
                trvStiffYieldingResult.Name = StiffenerYieldingResult.Name;
                trvStiffYieldingResult.P = StiffenerYieldingResult.P;
                trvStiffYieldingResult.P_d = StiffenerYieldingResult.P_d;
                trvStiffYieldingResult.P_s = StiffenerYieldingResult.P_s;
                trvStiffYieldingResult.Panel = StiffenerYieldingResult.Panel;
                trvStiffYieldingResult.PanelScriptID = StiffenerYieldingResult.PanelScriptID;
                trvStiffYieldingResult.profileType = StiffenerYieldingResult.profileType;
                trvStiffYieldingResult.R_eH = StiffenerYieldingResult.R_eH;
                trvStiffYieldingResult.RelZ = StiffenerYieldingResult.RelZ;
                trvStiffYieldingResult.s = StiffenerYieldingResult.s;
                trvStiffYieldingResult.SagHog = StiffenerYieldingResult.SagHog;
                trvStiffYieldingResult.sigma_hg = StiffenerYieldingResult.sigma_hg;
                trvStiffYieldingResult.SpanId = StiffenerYieldingResult.SpanId;
                trvStiffYieldingResult.Steel = StiffenerYieldingResult.Steel;
                trvStiffYieldingResult.stiffCategory = StiffenerYieldingResult.stiffCategory;
                trvStiffYieldingResult.StiffenerScriptID = StiffenerYieldingResult.StiffenerScriptID;
                trvStiffYieldingResult.stiffGroupingApplied = StiffenerYieldingResult.stiffGroupingApplied;
                trvStiffYieldingResult.t_c_f = StiffenerYieldingResult.t_c_f;
                trvStiffYieldingResult.t_c_w = StiffenerYieldingResult.t_c_w;
                trvStiffYieldingResult.t_w_act_net = StiffenerYieldingResult.t_w_act_net;
                trvStiffYieldingResult.t_w_min_gross_orig = StiffenerYieldingResult.t_w_min_gross_orig;
                trvStiffYieldingResult.t_w_min_net = StiffenerYieldingResult.t_w_min_net;
                trvStiffYieldingResult.t_w_min_net_orig = StiffenerYieldingResult.t_w_min_net_orig;
                trvStiffYieldingResult.tau_eH = StiffenerYieldingResult.tau_eH;
                trvStiffYieldingResult.tw_act_gr = StiffenerYieldingResult.tw_act_gr;
                trvStiffYieldingResult.tw_isOK = StiffenerYieldingResult.tw_isOK;
                trvStiffYieldingResult.tw_min_gr = StiffenerYieldingResult.tw_min_gr;
                trvStiffYieldingResult.x_0 = StiffenerYieldingResult.x_0;
                trvStiffYieldingResult.y_0 = StiffenerYieldingResult.y_0;
                trvStiffYieldingResult.z_0 = StiffenerYieldingResult.z_0;
                trvStiffYieldingResult.Z_act_gr = StiffenerYieldingResult.Z_act_gr;
                trvStiffYieldingResult.Z_act_net = StiffenerYieldingResult.Z_act_net;
                trvStiffYieldingResult.Z_isOK = StiffenerYieldingResult.Z_isOK;
                trvStiffYieldingResult.Z_min_net = StiffenerYieldingResult.Z_min_net;
                trvStiffYieldingResult.Z_min_net_orig = StiffenerYieldingResult.Z_min_net_orig;
                trvStiffYieldingResult.Phi_w = StiffenerYieldingResult.Phi_w;
                trvStiffYieldingResult.XPos = StiffenerYieldingResult.XPos;
                trvStiffYieldingResult.YPos = StiffenerYieldingResult.YPos;
                trvStiffYieldingResult.ZPos = StiffenerYieldingResult.ZPos;
                // As in the first copy, the geometry comes from the stiffener being processed.
                trvStiffYieldingResult.StartY = prTrvStiffener.StartY;
                trvStiffYieldingResult.StartZ = prTrvStiffener.StartZ;
                trvStiffYieldingResult.EndY = prTrvStiffener.EndY;
                trvStiffYieldingResult.EndZ = prTrvStiffener.EndZ;


                // When no thickness entry was selected, highestTwReqStiffeners is left unchanged
                // and trvStiffYieldingResult keeps whatever the first pass assigned.
                highestTwReqStiffeners.Add(trvStiffYieldingResult);

            }


            // No path in the method returns false.
            return true;
        }
        /// <summary>
        /// Appends the stiffener's buckling and intermediate buckling results to the running lists.
        /// It then adds one StiffenerBucklingSummary for the load case with the highest eta_act /
        /// eta_all to weakestBucklingStiffeners. Panel name and script id come from the panel
        /// parameter, not from the result entries. Returns true whenever it completes.
        /// </summary>
        public static bool Get_TRV_Stiff_Buckling_Results(
            ref string XPos,
            ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray,
            ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray,
            ref StiffenerBucklingResults StiffenerBucklingResult,
            ref StiffenerBucklingSummary bucStiffener,
            ref ListStiffenerBucklingSummary weakestBucklingStiffeners,
            ref double thisRelEta,
            ref double highestRelEta,
            ref int iTem,
            ref int iC,
            ref int i2Save1,
            ref MPanel panel,
            ref PrTransverseStiffener prTrvStiffener,
            ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults,
            IRuleService Service = null)
        {

            // Both result lists of the stiffener are appended unconditionally, before and
            // regardless of the selection.
            bucklingResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingResults);
            bucklingIntermediateResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.BucklingInterMediateResults);

            // Unlike the yielding method, this loop scans the stiffener's own BucklingResults
            // rather than a caller-supplied list.
            iTem = prTrvStiffener.BucklingResults.Count;

            // Starting at -1.0 lets any non-negative ratio win the first comparison. i2Save1 stays
            // -1 when BucklingResults is empty, and then no summary is added.
            highestRelEta = -1.0;
            i2Save1 = -1;

            for (iC = 0; iC < iTem; iC++)
            {

                // Each element is cast to StiffenerBucklingResults, so an element of another type
                // makes the cast throw.
                StiffenerBucklingResult = (StiffenerBucklingResults)prTrvStiffener.BucklingResults[iC];

                // A higher ratio means more of the allowance is used. For example, eta_act 0.8
                // with eta_all 1.0 gives 0.8, while eta_act 0.9 with eta_all 0.9 gives 1.0 and
                // wins. With eta_all zero, double division gives infinity for a positive eta_act,
                // which wins, or NaN for 0/0, which is never selected.
                thisRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
                if (highestRelEta < thisRelEta)
                {
                    highestRelEta = thisRelEta;
                    i2Save1 = iC;
                }
            }


            if (i2Save1 >= 0)
            {
                // A new summary object is created for each call that finds an entry, so earlier
                // summaries in weakestBucklingStiffeners are not changed.
                bucStiffener = new StiffenerBucklingSummary();


                bucStiffener.PanelScriptID = panel.ScriptId;
                bucStiffener.Panel = panel.Name;

                // The selected entry is read again by index because the loop variable holds the
                // last element scanned, not the winner.
                StiffenerBucklingResult = (StiffenerBucklingResults)prTrvStiffener.BucklingResults[i2Save1];

                bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = StiffenerBucklingResult.Name;
                bucStiffener.SpanId = StiffenerBucklingResult.SpanId;
                bucStiffener.XPos = StiffenerBucklingResult.XPos;
                bucStiffener.YPos = StiffenerBucklingResult.YPos;
                bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
                // The start and end coordinates come from the stiffener, as in the yielding
                // summaries.
                bucStiffener.StartY = prTrvStiffener.StartY;
                bucStiffener.StartZ = prTrvStiffener.StartZ;
                bucStiffener.EndY = prTrvStiffener.EndY;
                bucStiffener.EndZ = prTrvStiffener.EndZ;

                bucStiffener.profileType = StiffenerBucklingResult.profileType;
                bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
                bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
                bucStiffener.bucklingMode = StiffenerBucklingResult.bucklingMode;
                bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
                bucStiffener.loadCondition = StiffenerBucklingResult.loadCondition;
                bucStiffener.loadCase = StiffenerBucklingResult.loadCase;
                bucStiffener.SagHog = StiffenerBucklingResult.SagHog;
                bucStiffener.designLoadSet = StiffenerBucklingResult.designLoadSet;
                bucStiffener.LoadType = StiffenerBucklingResult.LoadType;
                bucStiffener.Draught = StiffenerBucklingResult.Draught;

                bucStiffener.l_stf = StiffenerBucklingResult.l_stf;
                bucStiffener.P = StiffenerBucklingResult.P;
                bucStiffener.spacing = StiffenerBucklingResult.spacing;
                bucStiffener.t_p = StiffenerBucklingResult.t_p;
                bucStiffener.b_eff = StiffenerBucklingResult.b_eff;

                bucStiffener.I_w = StiffenerBucklingResult.I_w;
                bucStiffener.R_eH_stiff = StiffenerBucklingResult.R_eH_stiff;
                bucStiffener.R_eH_plate = StiffenerBucklingResult.R_eH_plate;

                bucStiffener.sigma_a = StiffenerBucklingResult.sigma_a;
                bucStiffener.sigma_b = StiffenerBucklingResult.sigma_b;
                bucStiffener.sigma_x = StiffenerBucklingResult.sigma_x;
                bucStiffener.sigma_y = StiffenerBucklingResult.sigma_y;
                bucStiffener.tau = StiffenerBucklingResult.tau;
                bucStiffener.sigma_warping = StiffenerBucklingResult.sigma_warping;


                bucStiffener.t_f_req = StiffenerBucklingResult.t_f_req;
                bucStiffener.h_w_req = StiffenerBucklingResult.h_w_req;
                bucStiffener.t_w_req = StiffenerBucklingResult.t_w_req;
                bucStiffener.b_f_req = StiffenerBucklingResult.b_f_req;
                bucStiffener.Z_act = StiffenerBucklingResult.Z_act;
                bucStiffener.Z_req = StiffenerBucklingResult.Z_req;
                bucStiffener.t_p_req = StiffenerBucklingResult.t_p_req;

                // The source field I_act is stored as I_actBuc, and stressCombinationCase is
                // stored as stressComb. The summary uses its own field names.
                bucStiffener.I_actBuc = StiffenerBucklingResult.I_act;
                bucStiffener.I_minReq = StiffenerBucklingResult.I_minReq;

                bucStiffener.eta_act = StiffenerBucklingResult.eta_act;
                bucStiffener.stressComb = StiffenerBucklingResult.stressCombinationCase;
                bucStiffener.eta_all = StiffenerBucklingResult.eta_all;
                // eta_rel is the inverse of the selection ratio, expressed as a percentage. With
                // eta_all 1.0 and eta_act 0.8 it is 125, so values below 100 mean the allowance is
                // exceeded. With eta_act zero the double division yields infinity, or NaN if
                // eta_all is also zero.
                bucStiffener.eta_rel = (StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act) * 100.0;
                // The check fails if either condition holds: utilisation above the allowed value,
                // or actual inertia below the required minimum. For example, eta_act 0.95 with
                // eta_all 0.9 gives "No!" even when the inertia is sufficient.
                if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
                {
                    bucStiffener.isOK = "No!";
                }
                else
                {
                    bucStiffener.isOK = "Yes";
                }


                // The intermediate result is taken at the same index as the selected buckling
                // result. The code therefore relies on BucklingInterMediateResults holding entries
                // in the same order and count as BucklingResults.
                StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)prTrvStiffener.BucklingInterMediateResults[i2Save1];
                bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;

                // The intermediate field S is stored as PartialSafetyFactor, and M_0 and M_1 are
                // stored as M0 and M1.
                bucStiffener.PartialSafetyFactor = StiffenerIntermediateBucklingResults.S;
                bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
                bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;

                // Exactly one summary per call is added when BucklingResults has at least one
                // entry with a ratio above -1. Otherwise the output list is unchanged.
                weakestBucklingStiffeners.Add(bucStiffener);
            }

            // The method reaches this return whether or not a summary was added, so the return
            // value does not tell the caller which case occurred.
            return true;
        }
    }
}
