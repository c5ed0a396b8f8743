// CSR-H buckling rows that the CSR-H rule bases (025, 108, 113) name in RuleInterfaces.CSRH but that only
// RU_NAV (and HSLC) hold: each is the RU_NAV / HSLC row of the same name (ScantlingConnectionStrengthSummary and
// ScantlingPlateSummary: 137's HSLC report rows, as RuleInterfaces.MELVENIX_RV5 takes them; 108's plate scan sets the
// gross/required thickness columns and the frame text only 137's plate row holds). They live in this project because
// 020 cannot build on 138 (138 builds on 020). The IBuckling* input rows are 020's own (020/src/Missing).
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable] public class IBucklingVertCorrBhd : global::RuleInterfaces.RU_NAV.IBucklingVertCorrBhd
    {
        /// <summary>The CSR-H rule bases set the shear buckling case from the CSR-H case list.</summary>
        public new EnumPlanePlateBucklingCase tableCase_tau { get; set; }
    }
    [Serializable] public class ISlendernessPlate : global::RuleInterfaces.RU_NAV.ISlendernessPlate { }
    [Serializable] public class PlateBucklingResults : global::RuleInterfaces.RU_NAV.PlateBucklingResults { }
    [Serializable] public class PlateBucklingIntermediateResult : global::RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult { }
    [Serializable] public class MainFrameBucklingResults : global::RuleInterfaces.RU_NAV.MainFrameBucklingResults { }
    [Serializable] public class MainFrameIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.MainFrameIntermediateBucklingResults { }
    [Serializable] public class StiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP { }
    [Serializable] public class ScantlingPlateSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingPlateSummary { }
    [Serializable] public class ScantlingConnectionStrengthSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingConnectionStrengthSummary { }

    public class ListStiffenerSlendernessResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerSlendernessResults, ListStiffenerSlendernessResults> { }
    public class ListPlateBucklingSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<PlateBucklingSummary, ListPlateBucklingSummary> { }
    public class ListPlateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<PlateBucklingResults, ListPlateBucklingResults> { }
    public class ListPlateBucklingIntermediateResult : global::RuleInterfaces.RU_NAV.RuleObjectList<PlateBucklingIntermediateResult, ListPlateBucklingIntermediateResult> { }
    public class ListMainFrameBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameBucklingResults, ListMainFrameBucklingResults> { }
    public class ListMainFrameIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameIntermediateBucklingResults, ListMainFrameIntermediateBucklingResults> { }
    public class ListStiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerIntermediateBucklingResults, ListStiffenerIntermediateBucklingResults> { }
    public class ListScantlingPlateSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<ScantlingPlateSummary, ListScantlingPlateSummary> { }
    public class ListScantlingConnectionStrengthSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<ScantlingConnectionStrengthSummary, ListScantlingConnectionStrengthSummary> { }
    public class ListEnumStiffenerBucklingMode : global::RuleInterfaces.RU_NAV.RuleObjectList<EnumStiffenerBucklingMode, ListEnumStiffenerBucklingMode> { }
}
