// Diagram "CRUNAV_WordPrescriptiveReport-SavePlateResults", 21.3.2609.1503 (Mon, 27 Apr 2026 09:46:56 GMT, 64BIT-9)
#pragma warning disable 219 // <Local variable is never used.>
#pragma warning disable 162 // <Unreachable code detected.>
namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
    /// <summary>
    /// Each static step below copies one plate's entries from the rule result lists into the report
    /// rows actVal, locReq and bucRes. RunLinkCompiled calls the steps in a fixed order and shares
    /// bFound and iC between stages, so a later stage can override or compare against what an
    /// earlier one stored.
    /// </summary>
    public class CRUNAV_WordPrescriptiveReport_SavePlateResults : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Does nothing and returns true; RunLinkCompiled calls it once before any search.
        /// </summary>
        public static bool Declare(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        
        /// <summary>
        /// Resets the state for the yielding-list scan: bFound becomes false so a miss leaves it
        /// false, and iC becomes 0 so the scan starts at the first entry.
        /// </summary>
        public static bool Init(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            return true;
        }
        
        /// <summary>
        /// Advances the shared index by one; the caller's while loop stops it at iTV or at the
        /// first entry with a matching ScriptId.
        /// </summary>
        public static bool Next(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = (iC + 1);
            return true;
        }
        
        /// <summary>
        /// Confirms whether the scan stopped on a match. After the loop, iC either points at the
        /// matching entry or equals iTV, and the guard keeps the list from being indexed past the
        /// counted entries.
        /// </summary>
        public static bool Outcome(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateYieldingResults twReqPlates, ref int iTV, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // For example, with iTV = 3 and no match the loop leaves iC = 3, the comparison is
            // skipped, and bFound keeps the false set by Init.
            if ((iC < iTV))
            {
                bFound = (thePlate.ScriptId == twReqPlates[iC].PlateScriptID);
            }
            return true;
        }
        
        /// <summary>
        /// Copies the yielding entry at iC into the actual-value row. It must run only after
        /// Outcome set bFound, because on a miss iC equals iTV.
        /// </summary>
        public static bool Save_ACTual_values(ref RuleInterfaces.RU_NAV.ListPlateYieldingResults twReqPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            actVal.t_act = twReqPlates[iC].t_act_gr;
            actVal.Eff = twReqPlates[iC].Eff;
            actVal.f1 = twReqPlates[iC].fm;
            // ReH is f1 times 160, so an fm of 1.5 read into f1 gives 240. It reads actVal.f1, so
            // it has to stay after the f1 assignment.
            actVal.ReH = (actVal.f1 * 160);
            return true;
        }
        
        /// <summary>
        /// Fills the local requirement row from the matching yielding entry and sets its pass flag.
        /// The later grab and sea impact steps compare against the t_loc stored here and overwrite
        /// part of what this step writes.
        /// </summary>
        public static bool Save_LOC_requirements_(ref RuleInterfaces.RU_NAV.ListPlateYieldingResults twReqPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // LoadRef joins the design load set and the load case with a comma and a space, e.g.
            // "A" and "B" give "A, B".
            locReq.LoadRef = ("" + ((twReqPlates[iC].DesignLoadSet + (", " + twReqPlates[iC].loadCase))));
            locReq.EPP = twReqPlates[iC].EPPId;
            locReq.t_loc = twReqPlates[iC].t_min_gr;
            locReq.Span = twReqPlates[iC].l_epp;
            locReq.Spac = twReqPlates[iC].s;
            locReq.p_lat = twReqPlates[iC].P;
            locReq.Yl = twReqPlates[iC].y_l;
            locReq.Zl = twReqPlates[iC].z_l;
            locReq.Sig_hg = twReqPlates[iC].sigma_hg;
            locReq.Draught = twReqPlates[iC].Draught;
            // isOK starts as "Yes" and only the check below turns it into "No!". t_loc_ok is
            // written only on failure, so on a pass it keeps whatever the caller's row held.
            locReq.isOK = "Yes";
            if ((twReqPlates[iC].isOK != "Yes"))
            {
                locReq.isOK = "No!";
                locReq.t_loc_ok = "*";
                // ThereIsBadPlate is only ever set to true here and in the other checks and is
                // never reset, so it accumulates over every call that shares it.
                ThereIsBadPlate = true;
            }
            return true;
        }
        
        /// <summary>
        /// Same reset as Init, for the minimum-thickness scan. It is needed because iC and bFound
        /// still hold the results of the yielding stage.
        /// </summary>
        public static bool Init8708189f_2f39_42b9_9e38_130d4f89724b(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            return true;
        }
        
        /// <summary>
        /// Advances iC for the minimum-thickness scan, which the caller's loop bounds by iMIN.
        /// </summary>
        public static bool Next38948e17_abcb_4cb4_bb8a_81c1f00d0d13(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = (iC + 1);
            return true;
        }
        
        /// <summary>
        /// Same bounded confirmation as Outcome, against minThickPlates and iMIN. An exhausted scan
        /// leaves bFound false.
        /// </summary>
        public static bool Outcomeaea67066_2fd1_4f2f_8827_3afb64948b13(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateMinThicknessResults minThickPlates, ref int iMIN, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((iC < iMIN))
            {
                bFound = (thePlate.ScriptId == minThickPlates[iC].PlateScriptID);
            }
            return true;
        }
        
        /// <summary>
        /// Overwrites t_act with the minimum-thickness entry's value. When a plate is in both the
        /// yielding and the minimum-thickness lists, this value is the one kept.
        /// </summary>
        public static bool ActualValues2(ref RuleInterfaces.RU_NAV.ListPlateMinThicknessResults minThickPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            actVal.t_act = minThickPlates[iC].t_act_gr;
            return true;
        }
        
        /// <summary>
        /// Adds t_min to the row and can only downgrade the pass flag. A pass here leaves isOK as
        /// the yielding step set it, so an earlier "No!" stays.
        /// </summary>
        public static bool Additional_LOC_values(ref RuleInterfaces.RU_NAV.ListPlateMinThicknessResults minThickPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            locReq.t_min = minThickPlates[iC].t_min_gr;
            // On failure it marks t_min_ok instead of t_loc_ok, which keeps the markers for the
            // two requirements separate.
            if ((minThickPlates[iC].isOK != "Yes"))
            {
                locReq.isOK = "No!";
                locReq.t_min_ok = "*";
                ThereIsBadPlate = true;
            }
            return true;
        }

        // Ad hoc fix: find and store grab result (Sep 2017)
        public static bool Find_grab_result(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateGrabResults grabPlates, ref bool bFound, ref RuleInterfaces.RU_NAV.PlateGrabResults theGrab, ref int iGrab, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Searches all of grabPlates in order by ScriptId and stops at the first match. Unlike
            // the indexed scans, it is bounded by grabPlates.Count rather than a passed count. It
            // resets bFound itself, so the result of the earlier stages is dropped. On a miss
            // theGrab keeps its prior value, which RunLinkCompiled starts as null.
            bFound = false;
            iGrab = 0;
            while (iGrab < grabPlates.Count)
            {
                if (thePlate.ScriptId == grabPlates[iGrab].PlateScriptID)
                {
                    theGrab = grabPlates[iGrab];
                    bFound = true;
                    break;
                }
                iGrab = iGrab + 1;
            }
            return true;
        }
        
        // Ad hoc fix: add grab results if larger than prescribed (Sep 2017)
        public static bool Additional_LOC_values1e9d6469_ab95_4ced_ba2d_c8ffbc8b8eb8(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref RuleInterfaces.RU_NAV.PlateGrabResults theGrab, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Raises the local requirement to the grab minimum only when that minimum is strictly
            // larger, e.g. t_loc 10 and a grab t_min of 12 give t_loc 12. LoadRef becomes "GRAB"
            // and EPP and p_lat are cleared. Span, spacing and the other fields keep the values
            // from the yielding step.
            if (theGrab.t_min > locReq.t_loc)
            {
                locReq.t_loc = theGrab.t_min;
                locReq.LoadRef = "GRAB";
                locReq.EPP = "";
                locReq.p_lat = 0;
                // Checks again against the raised value: with t_act 11 the plate now fails. If the
                // grab value is not larger, no check is made here and the earlier pass or fail
                // stands.
                if (actVal.t_act < locReq.t_loc)
                {
                    locReq.isOK = "No!";
                    locReq.t_loc_ok = "*";
                    ThereIsBadPlate = true;
                }
            }
            return true;
        }

        // Ad hoc fix: find and store sea impact result (Set 2023)
        public static bool Find_sea_impact_result(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateSeaImpactResult seaImpactReqPlates, ref bool bFound, ref RuleInterfaces.RU_NAV.PlateSeaImpactResult seaImpactPlate, ref int iSeaImpact, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Same first-match search as the grab search, run over seaImpactReqPlates by ScriptId.
            // It resets bFound and leaves seaImpactPlate unchanged on a miss.
            bFound = false;
            iSeaImpact = 0;
            while (iSeaImpact < seaImpactReqPlates.Count)
            {
                if (thePlate.ScriptId == seaImpactReqPlates[iSeaImpact].PlateScriptID)
                {
                    seaImpactPlate = seaImpactReqPlates[iSeaImpact];
                    bFound = true;
                    break;
                }
                iSeaImpact = iSeaImpact + 1;
            }
            return true;
        }
        
        // Ad hoc fix: add sea impact results if larger than prescribed (Set 2023)
        public static bool Additional_LOC_valuesdf04169f_0f59_4690_a98e_32bfd6a73f41(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref RuleInterfaces.RU_NAV.PlateSeaImpactResult seaImpactPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Runs after the grab step, so it compares against a t_loc the grab value may already
            // have raised. For example, a t_loc of 12 from the grab and a t_req of 13.5 give t_loc
            // 13.5, and LoadRef, EPP and pressure are taken from the sea impact entry. Draught and
            // Sig_hg are set to zero.
            if (seaImpactPlate.t_req > locReq.t_loc)
            {
                locReq.t_loc = seaImpactPlate.t_req;
                locReq.LoadRef = seaImpactPlate.GoverningReq;
                locReq.EPP = seaImpactPlate.EPPId;
                locReq.p_lat = seaImpactPlate.P;
                locReq.Draught = 0;
                locReq.Sig_hg = 0;
                // The failure value written here is "No", and t_loc_ok and ThereIsBadPlate are set
                // as in the other checks.
                if (actVal.t_act < locReq.t_loc)
                {
                    locReq.isOK = "No";
                    locReq.t_loc_ok = "*";
                    ThereIsBadPlate = true;
                }
            }
            return true;
        }
        /// <summary>
        /// Resets bFound and iC for the slenderness scan.
        /// </summary>
        public static bool Inite4bf76c0_d6de_4f0a_b700_fc86d62bf184(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            return true;
        }
        
        /// <summary>
        /// Advances iC for the slenderness scan, which the caller's loop bounds by iSLEND.
        /// </summary>
        public static bool Nextcc43bb02_0998_4961_ac0b_df56740ec49e(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = (iC + 1);
            return true;
        }
        
        /// <summary>
        /// Bounded confirmation against slendReqPlates and iSLEND, as in the earlier Outcome steps.
        /// </summary>
        public static bool Outcome80d6362d_a8f3_43f4_8658_e1ade1511e26(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateSlendernessResults slendReqPlates, ref int iSLEND, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((iC < iSLEND))
            {
                bFound = (thePlate.ScriptId == slendReqPlates[iC].PlateScriptID);
            }
            return true;
        }
        
        /// <summary>
        /// Takes t_act from the slenderness entry only when both the yielding and minimum-thickness
        /// counts are zero. With iTV = 2, actVal.t_act is left as it stands even if the plate was
        /// missing from the yielding list, because the test is on the counts and not on whether a
        /// match was found.
        /// </summary>
        public static bool ActualValues3(ref RuleInterfaces.RU_NAV.ListPlateSlendernessResults slendReqPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref int iTV, ref int iMIN, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((iTV == 0) && (iMIN == 0)))
            {
                actVal.t_act = slendReqPlates[iC].tp_act;
            }
            return true;
        }
        
        /// <summary>
        /// Resets bFound and iC for the buckling summary scan.
        /// </summary>
        public static bool Init01e66899_6f99_4bac_87fd_196dda8bd447(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            return true;
        }
        
        /// <summary>
        /// Advances iC for the buckling scan, which the caller's loop bounds by iMAIN.
        /// </summary>
        public static bool Next2ba63421_3cd5_46e5_9dee_74bb69ddbafa(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = (iC + 1);
            return true;
        }
        
        /// <summary>
        /// Bounded confirmation against mainBucPlates and iMAIN.
        /// </summary>
        public static bool Outcomed5593570_e715_4228_ae71_f7459650bdaa(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateBucklingSummary mainBucPlates, ref int iMAIN, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((iC < iMAIN))
            {
                bFound = (thePlate.ScriptId == mainBucPlates[iC].PlateScriptID);
            }
            return true;
        }
        
        /// <summary>
        /// Last fallback for t_act: it uses the buckling plate thickness t_p only when the
        /// yielding, minimum-thickness and slenderness counts are all zero. With non-empty lists
        /// the sources therefore rank minimum thickness, then yielding, then slenderness, then
        /// buckling.
        /// </summary>
        public static bool ActualValues4(ref RuleInterfaces.RU_NAV.ListPlateBucklingSummary mainBucPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref int iTV, ref int iMIN, ref int iSLEND, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((((iTV == 0) && (iMIN == 0)) && (iSLEND == 0)))
            {
                actVal.t_act = mainBucPlates[iC].t_p;
            }
            return true;
        }
        
        /// <summary>
        /// Copies the buckling summary into bucRes and sets three flags independently. Only the
        /// entry's own isOK affects ThereIsBadPlate; the thickness and usage checks below only set
        /// markers.
        /// </summary>
        public static bool Save_more_BUC_results(ref RuleInterfaces.RU_NAV.ListPlateBucklingSummary mainBucPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateBUCling bucRes, ref bool ThereIsBadPlate, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bucRes.LoadRef = mainBucPlates[iC].loadCase;
            bucRes.EPP = mainBucPlates[iC].EPPId;
            bucRes.t_buc = mainBucPlates[iC].t_buc;
            bucRes.tau_ep = mainBucPlates[iC].tau_ep;
            bucRes.sig_ep = mainBucPlates[iC].sigma_ep;
            bucRes.eta_actual = mainBucPlates[iC].eta_act;
            bucRes.eta_allow = mainBucPlates[iC].eta_all;
            // As in the other checks, isOK is only downgraded. An entry marked "Yes" leaves
            // bucRes.isOK as the caller provided it.
            if ((mainBucPlates[iC].isOK != "Yes"))
            {
                bucRes.isOK = "No";
                ThereIsBadPlate = true;
            }
            // Uses actVal.t_act as left by all earlier stages, e.g. a t_act of 11.5 against a
            // t_buc of 12 marks t_buc_ok.
            if ((actVal.t_act < bucRes.t_buc))
            {
                bucRes.t_buc_ok = "*";
            }
            // eta_ok is marked only when the actual usage strictly exceeds the allowed one, e.g.
            // 1.05 against 1.0. Equal values leave it unmarked.
            if ((bucRes.eta_actual > bucRes.eta_allow))
            {
                bucRes.eta_ok = "*";
            }
            return true;
        }
        
        // Run diagram "CRUNAV_WordPrescriptiveReport-SavePlateResults"
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref RuleInterfaces.RU_NAV.ListPlateYieldingResults twReqPlates, ref RuleInterfaces.RU_NAV.ListPlateMinThicknessResults minThickPlates, ref RuleInterfaces.RU_NAV.ListPlateSlendernessResults slendReqPlates, ref RuleInterfaces.RU_NAV.ListPlateBucklingSummary mainBucPlates, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateACTual actVal, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateLOCal locReq, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.PlateBUCling bucRes, ref bool ThereIsBadPlate, ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref RuleInterfaces.RU_NAV.ListPlateGrabResults grabPlates, ref RuleInterfaces.RU_NAV.ListPlateSeaImpactResult seaImpactReqPlates, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to the inherited GlobalService, and that one instance is
            // passed to every step.
            Service = (Service ?? GlobalService);
            // bFound and iC are shared by all stages. Each indexed stage resets them through its
            // Init step, and the grab and sea impact searches reset bFound themselves.
            bool bFound = false;
            int iC = 0;
            // Ad hoc fix: needed for storing grab and sea impact results (Sep 2017 + Set 2023)
            RuleInterfaces.RU_NAV.PlateGrabResults theGrab = null;
            // iGrab and iSeaImpact only receive the search index; the run does not read them
            // afterwards.
            int iGrab = 0;
            RuleInterfaces.RU_NAV.PlateSeaImpactResult seaImpactPlate = null;
            int iSeaImpact = 0;
            
            //Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Declare
            Declare(Service);
            
            // A zero count skips the stage, so the counts decide which lists are consulted. Each
            // count must not exceed the number of entries in its list, because the scans index up
            // to the count minus one.
            if ((iTV > 0))
            {
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Init
                Init(ref bFound, ref iC, Service);
                // Stops at the first matching ScriptId or when iC reaches iTV. The ScriptId
                // comparison is evaluated only while iC < iTV, so the list is never indexed at
                // iTV.
                while (((iC < iTV) && (thePlate.ScriptId != twReqPlates[iC].PlateScriptID)))
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Next
                    Next(ref iC, Service);
                }
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Outcome
                Outcome(ref thePlate, ref twReqPlates, ref iTV, ref bFound, ref iC, Service);
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-bFound
                if (bFound)
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Save_ACTual_values
                    Save_ACTual_values(ref twReqPlates, ref actVal, ref iC, Service);
                    
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Save_LOC_requirements_
                    Save_LOC_requirements_(ref twReqPlates, ref locReq, ref ThereIsBadPlate, ref iC, Service);
                }
            }
            
            // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-iMIN
            if ((iMIN > 0))
            {
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Init8708189f_2f39_42b9_9e38_130d4f89724b
                Init8708189f_2f39_42b9_9e38_130d4f89724b(ref bFound, ref iC, Service);
                // Same bounded scan over minThickPlates, limited by iMIN. iC was reset to 0 just
                // before it.
                while (((iC < iMIN) && (thePlate.ScriptId != minThickPlates[iC].PlateScriptID)))
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Next38948e17_abcb_4cb4_bb8a_81c1f00d0d13
                    Next38948e17_abcb_4cb4_bb8a_81c1f00d0d13(ref iC, Service);
                }
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Outcomeaea67066_2fd1_4f2f_8827_3afb64948b13
                Outcomeaea67066_2fd1_4f2f_8827_3afb64948b13(ref thePlate, ref minThickPlates, ref iMIN, ref bFound, ref iC, Service);
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-bFound_
                if (bFound)
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-ActualValues2
                    ActualValues2(ref minThickPlates, ref actVal, ref iC, Service);
                    
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Additional_LOC_values
                    Additional_LOC_values(ref minThickPlates, ref locReq, ref ThereIsBadPlate, ref iC, Service);
                }
            }
            
            // Ad hoc fix: needed for grab results (Sep 2017)
            Find_grab_result(ref thePlate, ref grabPlates, ref bFound, ref theGrab, ref iGrab, Service);
            // bFound here reflects only the grab search, which reset it.
            if (bFound)
            {
                Additional_LOC_values1e9d6469_ab95_4ced_ba2d_c8ffbc8b8eb8(ref actVal, ref locReq, ref ThereIsBadPlate, ref theGrab, Service);
            }

            // Ad hoc fix: needed for sea impact results (Set 2023)
            Find_sea_impact_result(ref thePlate, ref seaImpactReqPlates, ref bFound, ref seaImpactPlate, ref iSeaImpact, Service);
            // bFound here comes only from the sea impact search. The extra check after it
            // therefore depends only on whether this plate has a sea impact entry.
            if (bFound)
            {
                Additional_LOC_valuesdf04169f_0f59_4690_a98e_32bfd6a73f41(ref actVal, ref locReq, ref ThereIsBadPlate, ref seaImpactPlate, Service);
            }
            
            // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-iSLEND
            if ((iSLEND > 0))
            {
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Inite4bf76c0_d6de_4f0a_b700_fc86d62bf184
                Inite4bf76c0_d6de_4f0a_b700_fc86d62bf184(ref bFound, ref iC, Service);
                // The slenderness and buckling stages run after the local requirement checks, so
                // their t_act fallbacks do not affect the grab and sea impact comparisons above.
                while (((iC < iSLEND) && (thePlate.ScriptId != slendReqPlates[iC].PlateScriptID)))
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Nextcc43bb02_0998_4961_ac0b_df56740ec49e
                    Nextcc43bb02_0998_4961_ac0b_df56740ec49e(ref iC, Service);
                }
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Outcome80d6362d_a8f3_43f4_8658_e1ade1511e26
                Outcome80d6362d_a8f3_43f4_8658_e1ade1511e26(ref thePlate, ref slendReqPlates, ref iSLEND, ref bFound, ref iC, Service);
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-bFound__
                if (bFound)
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-ActualValues3
                    ActualValues3(ref slendReqPlates, ref actVal, ref iTV, ref iMIN, ref iC, Service);
                }
            }
            
            // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-iMAIN
            if ((iMAIN > 0))
            {
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Init01e66899_6f99_4bac_87fd_196dda8bd447
                Init01e66899_6f99_4bac_87fd_196dda8bd447(ref bFound, ref iC, Service);
                // The buckling stage runs last, so Save_more_BUC_results compares against the
                // final t_act.
                while (((iC < iMAIN) && (thePlate.ScriptId != mainBucPlates[iC].PlateScriptID)))
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Next2ba63421_3cd5_46e5_9dee_74bb69ddbafa
                    Next2ba63421_3cd5_46e5_9dee_74bb69ddbafa(ref iC, Service);
                }
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Outcomed5593570_e715_4228_ae71_f7459650bdaa
                Outcomed5593570_e715_4228_ae71_f7459650bdaa(ref thePlate, ref mainBucPlates, ref iMAIN, ref bFound, ref iC, Service);
                
                // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-bFound___
                if (bFound)
                {
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-ActualValues4
                    ActualValues4(ref mainBucPlates, ref actVal, ref iTV, ref iMIN, ref iSLEND, ref iC, Service);
                    
                    // Task CRUNAV_WordPrescriptiveReport-SavePlateResults-Save_more_BUC_results
                    Save_more_BUC_results(ref mainBucPlates, ref actVal, ref bucRes, ref ThereIsBadPlate, ref iC, Service);
                }
            }
            // Every step returns true and the run ignores those results, so it always reports
            // true. All outcomes travel through the ref parameters.
            return true;
        }
    }
}
#pragma warning restore 219
#pragma warning restore 162
