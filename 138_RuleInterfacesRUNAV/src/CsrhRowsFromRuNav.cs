// CSR-H buckling rows that the CSR-H rule bases (025, 108, 113) name in RuleInterfaces.CSRH but that only
// RU_NAV (and HSLC) hold: each is the RU_NAV / HSLC row of the same name (ScantlingConnectionStrengthSummary and
// ScantlingPlateSummary: 137's HSLC report rows, as RuleInterfaces.MELVENIX_RV5 takes them; 108's plate scan sets the
// gross/required thickness columns and the frame text only 137's plate row holds). They live in this project because
// 020 cannot build on 138 (138 builds on 020). The IBuckling* input rows are 020's own (020/src).
using System;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// SerializableAttribute is not inherited, so each row repeats it. The new tableCase_tau hides
    /// the RU_NAV property: code holding the row as the RU_NAV type reads and writes the base
    /// value, not this one.
    /// </summary>
    [Serializable] public class IBucklingVertCorrBhd : global::RuleInterfaces.RU_NAV.IBucklingVertCorrBhd
    {
        /// <summary>The CSR-H rule bases set the shear buckling case from the CSR-H case list.</summary>
        public new EnumPlanePlateBucklingCase tableCase_tau { get; set; }
    }
    [Serializable] public class ISlendernessPlate : global::RuleInterfaces.RU_NAV.ISlendernessPlate { }
    /// <summary>
    /// This row adds its columns on top of RU_NAV's PlateBucklingResults, which itself takes
    /// HSLC's. Every column is a plain property, 0 or null until a task sets it.
    /// </summary>
    [Serializable] public class PlateBucklingResults : global::RuleInterfaces.RU_NAV.PlateBucklingResults
    {
        /// <summary>The buckling input, stresses and factors the CSR-H plate/stiffener buckling tasks (025, 113) copy in and 025's HDF5 writer reads.</summary>
        public double a { get; set; }
        public double alpha { get; set; }
        public double B { get; set; }
        public double b { get; set; }
        public double c_1 { get; set; }
        public double C_tau { get; set; }
        public double C_x { get; set; }
        public double c_x { get; set; }
        public double C_y { get; set; }
        public double c_y { get; set; }
        public double deltaQmdf { get; set; }
        public double E { get; set; }
        public double F { get; set; }
        public double F_long { get; set; }
        public double F_tran { get; set; }
        public double gamma_c { get; set; }
        public double H { get; set; }
        public EnumPlateBucklingResultValid isValid { get; set; }
        public double K_tau { get; set; }
        public double K_x { get; set; }
        public double K_y { get; set; }
        public double lambda_cx { get; set; }
        public double lambda_cy { get; set; }
        public double lambda_tau { get; set; }
        public double lambda_x { get; set; }
        public double lambda_y { get; set; }
        public double lambdap_sqr { get; set; }
        public string loadCondition { get; set; }
        public double Mwh { get; set; }
        public double Mwv { get; set; }
        public string Name { get; set; }
        public string PosNeg { get; set; }
        public double psi_x { get; set; }
        public double psi_y { get; set; }
        public double q_v1 { get; set; }
        public double q_v2 { get; set; }
        public double Qwv { get; set; }
        public double R { get; set; }
        public double R_eH_P { get; set; }
        public double radius { get; set; }
        public double S { get; set; }
        public string SagHog { get; set; }
        public double sigma_cx { get; set; }
        public double sigma_cy { get; set; }
        public double sigma_E { get; set; }
        public double sigma_hg1 { get; set; }
        public double sigma_hg2 { get; set; }
        public double sigma_x { get; set; }
        public double sigma_y { get; set; }
        public int stressCombinationCase { get; set; }
        public double T { get; set; }
        public double t_c { get; set; }
        public double t_i_n50 { get; set; }
        public double t_p_req { get; set; }
        /// <summary>
        /// The two case columns are strings here, while IBucklingVertCorrBhd carries tableCase_tau
        /// as an enum, so copying between them needs a conversion.
        /// </summary>
        public string tableCase_sigma { get; set; }
        public string tableCase_tau { get; set; }
        public double tau { get; set; }
        public double tau1 { get; set; }
        public double tau2 { get; set; }
    }
    [Serializable] public class PlateBucklingIntermediateResult : global::RuleInterfaces.RU_NAV.PlateBucklingIntermediateResult { }
    [Serializable] public class MainFrameBucklingResults : global::RuleInterfaces.RU_NAV.MainFrameBucklingResults { }
    [Serializable] public class MainFrameIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.MainFrameIntermediateBucklingResults { }
    /// <summary>
    /// Unlike the other rows, this one's base has a different name: the RUSHIP row of RU_NAV.
    /// </summary>
    [Serializable] public class StiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP { }
    /// <summary>
    /// These two come from the report project's Interfaces namespace, not from RuleInterfaces.
    /// </summary>
    [Serializable] public class ScantlingPlateSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingPlateSummary { }
    [Serializable] public class ScantlingConnectionStrengthSummary : global::CTasks_HSLC_WordPrescriptiveReport.Interfaces.ScantlingConnectionStrengthSummary { }

    /// <summary>
    /// Each list passes itself as the second type argument. Item names resolve in this namespace
    /// first, so ListPlateBucklingResults holds the CSR-H row with the extra columns, not RU_NAV's.
    /// </summary>
    public class ListStiffenerSlendernessResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerSlendernessResults, ListStiffenerSlendernessResults> { }
    public class ListPlateBucklingSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<PlateBucklingSummary, ListPlateBucklingSummary> { }
    public class ListPlateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<PlateBucklingResults, ListPlateBucklingResults> { }
    public class ListPlateBucklingIntermediateResult : global::RuleInterfaces.RU_NAV.RuleObjectList<PlateBucklingIntermediateResult, ListPlateBucklingIntermediateResult> { }
    public class ListMainFrameBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameBucklingResults, ListMainFrameBucklingResults> { }
    public class ListMainFrameIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<MainFrameIntermediateBucklingResults, ListMainFrameIntermediateBucklingResults> { }
    public class ListStiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerIntermediateBucklingResults, ListStiffenerIntermediateBucklingResults> { }
    public class ListScantlingPlateSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<ScantlingPlateSummary, ListScantlingPlateSummary> { }
    public class ListScantlingConnectionStrengthSummary : global::RuleInterfaces.RU_NAV.RuleObjectList<ScantlingConnectionStrengthSummary, ListScantlingConnectionStrengthSummary> { }
    /// <summary>
    /// This list holds enum values, not row objects.
    /// </summary>
    public class ListEnumStiffenerBucklingMode : global::RuleInterfaces.RU_NAV.RuleObjectList<EnumStiffenerBucklingMode, ListEnumStiffenerBucklingMode> { }
}
