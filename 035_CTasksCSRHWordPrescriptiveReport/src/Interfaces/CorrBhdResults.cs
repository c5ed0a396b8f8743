// Report rows of the corrugated bulkhead results (plain and tanker form) that GetCorrBhdResults/SaveCorrBhdResults
// fill, written from those callers in the form of the plate rows (ReportResultPlate: ACTual/LOCreq per line).
using System.Collections.Generic;

namespace CTasks_CSRH_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Actual scantlings and yield stress for one corrugated bulkhead row; the matching required
    /// values sit in CorrBhdLOCal.
    /// </summary>
    public class CorrBhdACTual
    {
        public double t_f { get; set; }
        public double t_w { get; set; }
        public double t_2 { get; set; }
        public double t_c { get; set; }
        public double b_f { get; set; }
        public double b_w { get; set; }
        public double ReH { get; set; }
    }

    public class CorrBhdLOCal
    {
        public string EPP { get; set; }
        public double t_f_loc { get; set; }
        public double t_w_loc { get; set; }
        public double t_1 { get; set; }
        public double p { get; set; }
        public double sigma_hg { get; set; }
        /// <summary>
        /// The verdict is a string, not a bool, so the report shows whatever text the caller stored
        /// here.
        /// </summary>
        public string t_loc_ok { get; set; }
    }

    /// <summary>
    /// ACTual and LOCreq are separate reference objects and stay null until a caller assigns them.
    /// </summary>
    public class ReportResultCorrBhd
    {
        public string ScriptId { get; set; }
        public string Name { get; set; }
        public string Frame { get; set; }
        public CorrBhdACTual ACTual { get; set; }
        public CorrBhdLOCal LOCreq { get; set; }
    }

    /// <summary>
    /// This adds no members to List&lt;ReportResultCorrBhd&gt;, so anything that takes that list
    /// also takes this type.
    /// </summary>
    public class ListReportResultCorrBhd : List<ReportResultCorrBhd> { }

    public class CorrBhdTankerACTual
    {
        public double t_f { get; set; }
        public double t_w { get; set; }
        public double t_c { get; set; }
        public double b_f { get; set; }
        public double b_w { get; set; }
        public double d_cg { get; set; }
        public double tau_eH { get; set; }
        public double Zact { get; set; }
        public double ReH { get; set; }
    }

    /// <summary>
    /// Tanker requirements come as low, mid and upper triplets, but sigma_bdg has only low and mid
    /// members.
    /// </summary>
    public class CorrBhdTankerLOCal
    {
        public string EPP { get; set; }
        public double tw_loc { get; set; }
        public double Q_cg { get; set; }
        public double Pl { get; set; }
        public double Pu { get; set; }
        public double tf_loc_low { get; set; }
        public double tf_loc_mid { get; set; }
        public double tf_loc_upp { get; set; }
        public double sigma_bdg_low { get; set; }
        public double sigma_bdg_mid { get; set; }
        public double Mcg_low { get; set; }
        public double Mcg_mid { get; set; }
        public double Mcg_upp { get; set; }
        public double Ci_low { get; set; }
        public double Ci_mid { get; set; }
        public double Ci_upp { get; set; }
        public double Zcg_low { get; set; }
        public double Zcg_mid { get; set; }
        public double Zcg_upp { get; set; }
        /// <summary>
        /// The thickness and section modulus verdicts are kept apart from the overall isOK, all as
        /// strings.
        /// </summary>
        public string t_isOK { get; set; }
        public string Z_isOK { get; set; }
        public string isOK { get; set; }
    }

    public class ReportResultCorrBhdTanker
    {
        public string ScriptId { get; set; }
        public string Name { get; set; }
        public string Frame { get; set; }
        public CorrBhdTankerACTual ACTual { get; set; }
        public CorrBhdTankerLOCal LOCreq { get; set; }
    }

    public class ListReportResultCorrBhdTanker : List<ReportResultCorrBhdTanker> { }

    /// <summary>The minimum hull girder section requirements at bottom and deck (rows 0 and 1 of the stored table).</summary>
    public class MinHullGirderSectionReqTable
    {
        public RuleInterfaces.CSRH.MinHullGirderSectionReq MinHGReqBottom { get; set; }
        public RuleInterfaces.CSRH.MinHullGirderSectionReq MinHGReqDeck { get; set; }
    }
}
