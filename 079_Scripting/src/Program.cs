/*
 * Holds the per-instance state of the partial class AllRuleBases, whose declarations can be split
 * across several files and combine into one type. The state is one private runtime-services
 * reference, 892 public bool flags and one private static instance slot. Every flag starts false
 * when an instance is constructed and stays at whatever value was last assigned, because public
 * fields have no accessor logic. The flags do not depend on each other, so the order of
 * assignments has no effect on their values. The namespace alias below lets code write Queries.X
 * for types in that namespace without importing all of its names.
 */
using MELVENIX.ShipRules.RuleInterfaces.GALRETO;
using GALDALOR.BRIX.Rules.GeneratedCode;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.MOS.Isa.Common;
using Scripting;
using GALDALOR.MOS.Isa.Graph;
using GALDALOR.MOS.Isa.UnitModel;
using Queries = GALDALOR.MOS.Isa.Queries;
using GALDALOR.Common.Messages;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
public partial class AllRuleBases
{
	
	/// <summary>
	/// Private reference to the rule runtime services, so only code inside AllRuleBases can reach
	/// it. The explicit null is the same as the field's default value. Any member call through rts
	/// before it is assigned a real object throws NullReferenceException. Because the field is per
	/// instance, each AllRuleBases object needs its own assignment.
	/// </summary>
	private IRuleRuntimeServices		rts	= null;
	/// <summary>
	/// From here to the end of the flag list, every field is a public bool that starts false. Field
	/// initializers run on each construction before the constructor body, so a new instance always
	/// starts with all 892 flags false, whatever an older instance holds. Because the fields are
	/// public, any holder of an instance can read or write a flag directly, and no code runs when
	/// one changes. The fields from here through the July 2025 table flag, 58 in all, share the
	/// _Tablerule_Executed suffix.
	/// </summary>
	public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed = false;
	/// <summary>
	/// The plate minimum-thickness table has four flags that differ only in a dated suffix: the
	/// undated one, Jul2019, Jul2021 and Jul2025 further down. Each is a separate field, so setting
	/// the Jul2019 flag to true leaves the other three false. Code that needs to know whether any
	/// one of them is set must test all four.
	/// </summary>
	public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed = false;
	public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed = false;
	/// <summary>
	/// The undated primary-supporting-member thickness table flag is independent of its Jul2022
	/// counterpart declared further down. Both start false, and assigning one does not change the
	/// other.
	/// </summary>
	public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = false;
	/// <summary>
	/// The stiffener table flags come as an undated and a Jul2018 pair. The two fields are kept
	/// separate, so both can be true, both false, or either one alone.
	/// </summary>
	public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed = false;
	public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Jul2018_Tablerule_Executed = false;
	/// <summary>
	/// LCF_OK and CoefficientbOfCh4Sc5_OK sit among the table flags by suffix only. Their names
	/// carry no chapter prefix, so grouping them with the chapter-prefixed flags can only go by the
	/// _Tablerule_Executed ending.
	/// </summary>
	public bool LCF_OK_Tablerule_Executed = false;
	public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed = false;
	/// <summary>
	/// Four flags for tables of the HSR Ch4 Sc6 group follow: Table4 flooded level, Table5 static
	/// flooded pressure and the two Table7 entries. Table6 static flooded force comes after the
	/// testing-load flags. Declaration order of fields has no effect on behaviour, so the split
	/// placement changes nothing at run time.
	/// </summary>
	public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;
	public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;
	public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
	/// <summary>
	/// The testing-load-height table flags come in four dated forms: undated, Jan2017, July2020 and
	/// July2023, the last one declared further down. As with the plate table, each form has its own
	/// field, so a true value on one says nothing about the others.
	/// </summary>
	public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = false;
	public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = false;
	public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = false;
	/// <summary>
	/// The Table7 resultant pressure flag is declared apart from the Table7 resultant force flag
	/// above. They are two fields with two values, so marking the force table leaves this pressure
	/// flag false.
	/// </summary>
	public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;
	public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
	/// <summary>
	/// The Kp and KpFatigue flags carry load-case suffixes such as FSM, HSM, OST, HSA and OSA. Only
	/// a subset of suffixes appears in each family: KpFatigue has FSM, HSM and OST, while Kp has
	/// FSM, HSA, HSM, OSA and OST. A suffix with no field in a family cannot be recorded for that
	/// family.
	/// </summary>
	public bool KpFatigue_FSM_Tablerule_Executed = false;
	public bool KpFatigue_HSM_OK_Tablerule_Executed = false;
	public bool KpFatigue_OST_OK_Tablerule_Executed = false;
	public bool Kp_FSM_Tablerule_Executed = false;
	public bool Kp_HSA_OK_Tablerule_Executed = false;
	public bool Kp_HSM_OK_Tablerule_Executed = false;
	public bool Kp_OSA_OK_Tablerule_Executed = false;
	public bool Kp_OST_OK_Tablerule_Executed = false;
	/// <summary>
	/// The PW table flags cover seven suffixes, BSP, BSR, FSM, HSA, HSM, OSA and OST. The PWFatigue
	/// set further down covers only five of them, without HSA and OSA.
	/// </summary>
	public bool PW_BSP_Tablerule_Executed = false;
	public bool PW_BSR_Tablerule_Executed = false;
	public bool PW_FSM_Tablerule_Executed = false;
	public bool PW_HSA_Tablerule_Executed = false;
	public bool PW_HSM_Tablerule_Executed = false;
	public bool PW_OSA_Tablerule_Executed = false;
	public bool PW_OST_Tablerule_Executed = false;
	/// <summary>
	/// A single PDmin flag has no load-case variants, so one boolean stands for the whole table.
	/// </summary>
	public bool PDmin_OK_Tablerule_Executed = false;
	/// <summary>
	/// The Fyz and FyzFatigue flags each cover a small suffix set. Fyz has BSP, OSA and OST, and
	/// FyzFatigue has BSP and OST. The matching ExternalPressure Fyz rule flags later in the file
	/// use different suffix sets, so the two groups do not pair up one to one.
	/// </summary>
	public bool Fyz_BSP_OK_Tablerule_Executed = false;
	public bool Fyz_OSA_OK_Tablerule_Executed = false;
	public bool Fyz_OST_OK_Tablerule_Executed = false;
	public bool FyzFatigue_BSP_OK_Tablerule_Executed = false;
	public bool FyzFatigue_OST_OK_Tablerule_Executed = false;
	/// <summary>
	/// The Ka table flags cover FSM, HSA, HSM, OSA and OST, plus a separate Ka_OSA_Jan2017 field.
	/// Setting the undated OSA flag does not touch the Jan2017 one, and the reverse holds too.
	/// </summary>
	public bool Ka_FSM_OK_Tablerule_Executed = false;
	public bool Ka_HSA_OK_Tablerule_Executed = false;
	public bool Ka_HSM_OK_Tablerule_Executed = false;
	public bool Ka_OSA_OK_Tablerule_Executed = false;
	public bool Ka_OSA_Jan2017_OK_Tablerule_Executed = false;
	public bool Ka_OST_OK_Tablerule_Executed = false;
	/// <summary>
	/// The KaFatigue flags repeat the FSM, HSM and OST suffixes used by KpFatigue. The two families
	/// still live in separate fields.
	/// </summary>
	public bool KaFatigue_FSM_OK_Tablerule_Executed = false;
	public bool KaFatigue_HSM_OK_Tablerule_Executed = false;
	public bool KaFatigue_OST_OK_Tablerule_Executed = false;
	/// <summary>
	/// The five PWFatigue flags drop the HSA and OSA suffixes that the PW family above has.
	/// </summary>
	public bool PWFatigue_BSP_Tablerule_Executed = false;
	public bool PWFatigue_BSR_Tablerule_Executed = false;
	public bool PWFatigue_FSM_Tablerule_Executed = false;
	public bool PWFatigue_HSM_Tablerule_Executed = false;
	public bool PWFatigue_OST_Tablerule_Executed = false;
	/// <summary>
	/// The LCF load-combination table is split into LCF_OK above and the LCFFatigue, Jan2017 and
	/// Jul2018 variants here, four flags in all. Each can be true or false on its own.
	/// </summary>
	public bool LCFFatigue_OK_Tablerule_Executed = false;
	public bool LCF_Jan2017_OK_Tablerule_Executed = false;
	public bool LCF_Jul2018_OK_Tablerule_Executed = false;
	/// <summary>
	/// The OBBEBEX fatigue load-combination table flag carries a dated suffix and is the only one
	/// in this block with that prefix.
	/// </summary>
	public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = false;
	/// <summary>
	/// The last three _Tablerule_Executed flags are dated newer forms of tables whose older flags
	/// appear above. They are grouped here by position in the file rather than beside their older
	/// forms, which has no effect on the values.
	/// </summary>
	public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed = false;
	public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = false;
	public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed = false;
	/// <summary>
	/// The _Tablerule part of the suffix ends here. From this line on, every flag name ends only in
	/// _Executed, and most begin with a chapter and section prefix such as HSR_Ch6_Sc3_Plating.
	/// </summary>
	public bool HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed = false;
	public bool HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed = false;
	/// <summary>
	/// The coefficients flag and the two thickness flags before it are three independent fields, so
	/// checking the thickness flags says nothing about whether the coefficients flag was set.
	/// </summary>
	public bool HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed = false;
	public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed = false;
	/// <summary>
	/// The PSM thickness flags come in plain, Core and RC forms, with a SetIsCargoShip flag between
	/// them. Each is its own field starting false.
	/// </summary>
	public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed = false;
	public bool HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed = false;
	public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed = false;
	/// <summary>
	/// The two stiffener-web flags differ only by the word Rule in the name. As separate fields
	/// they can hold different values.
	/// </summary>
	public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed = false;
	public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThicknessRule_OK_Executed = false;
	/// <summary>
	/// The Ch1 symbol flags run from here through the waterplane coefficient flag, 28 fields in
	/// all. Each name ends in an abbreviation such as L, G or T followed by a spelled-out phrase,
	/// and each stands alone.
	/// </summary>
	public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed = false;
	public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = false;
	public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = false;
	public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = false;
	public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = false;
	public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = false;
	public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = false;
	public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = false;
	public bool HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = false;
	/// <summary>
	/// The probability-level flags come in three forms: plain, PrLev4 and PrLev8. Three fields mean
	/// three separate values.
	/// </summary>
	public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = false;
	public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = false;
	public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = false;
	public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = false;
	/// <summary>
	/// The degrees-to-radians flag carries the suffix OK2, and the degrees-per-radian flag below
	/// carries OK. The numeric suffix is part of the identifier only and has no meaning in the
	/// code.
	/// </summary>
	public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = false;
	public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = false;
	public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = false;
	public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = false;
	/// <summary>
	/// The Tmf and Tma flags differ in one letter of their prefix. C# compares identifiers exactly,
	/// so they are two distinct fields.
	/// </summary>
	public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = false;
	public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = false;
	public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = false;
	public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = false;
	public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = false;
	/// <summary>
	/// L_1 and L_2 are separate flags. Underscores and digits make each a distinct identifier from
	/// the plain L symbol flag above.
	/// </summary>
	public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = false;
	public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = false;
	public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = false;
	/// <summary>
	/// Cb and Cwp each have a plain flag and a _LC form, so the loading-condition form is tracked
	/// apart from the general one.
	/// </summary>
	public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = false;
	public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = false;
	public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = false;
	/// <summary>
	/// The UtilityMethodsPrescriptive flags run through the PMSLocation_RC flag, 14 in all. Some
	/// end in _OK plus a phrase and some end in a bare name, so the _OK pattern is not uniform
	/// across the file.
	/// </summary>
	public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = false;
	public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed = false;
	/// <summary>
	/// Four Initialize flags, for the plane plate, curved plate, vertically corrugated bulkhead and
	/// Table2 buckling cases, are separate fields. Setting one leaves the other three false.
	/// </summary>
	public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = false;
	public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = false;
	public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed = false;
	public bool UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed = false;
	public bool UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed = false;
	public bool UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = false;
	public bool UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed = false;
	public bool UtilityMethodsPrescriptive_IsBulkCarrier_Executed = false;
	public bool UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed = false;
	public bool UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed = false;
	/// <summary>
	/// The spelling in this name is kept exactly as declared. Any code that reads the field has to
	/// use this same spelling to compile.
	/// </summary>
	public bool UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother_Executed = false;
	/// <summary>
	/// The RC form of the PMSLocation flag is separate from the plain PMSLocation flag above, in
	/// the same way as the T_Min_Net_PSM_RC flag stands apart from its plain form.
	/// </summary>
	public bool UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator_Executed = false;
	/// <summary>
	/// Four Ch8 Sc3 buckling flags follow. Like the rest, they are plain public fields with no link
	/// to one another.
	/// </summary>
	public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = false;
	public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = false;
	public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = false;
	public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = false;
	/// <summary>
	/// The StrengthCarachteristics prefix is spelled as declared, and its four flags use no _OK
	/// marker at all.
	/// </summary>
	public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = false;
	public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = false;
	public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = false;
	public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = false;
	/// <summary>
	/// The Ch4 Sc3 hull-girder-load flags run from here through the Fnlvs strength flag, 110
	/// fields, the second-largest prefix group after external pressure. Many base names repeat with
	/// different tails, such as Msw_OKHarbour and Msw_OKSeagoing, and each combination is its own
	/// field.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = false;
	/// <summary>
	/// QWV has separate positive and negative flags here, and Qwvpos and Qwvneg further down have
	/// their own. C# identifiers are case-sensitive, so QWV and Qwv name different fields.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = false;
	/// <summary>
	/// The Is...Condition flags form true/false-looking pairs such as Harbour and NotHarbour, or
	/// Flooded and NotFlooded. Each member of a pair is a separate bool, so both can be true at
	/// once. Nothing in these declarations keeps them opposite.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;
	/// <summary>
	/// The six QSW still-water shear flags come in Sagging and Hogging forms with plain, 2 and 3
	/// endings. That gives six independent values, not one value per form.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = false;
	/// <summary>
	/// The six Msw_SectionScantlings flags differ only in the trailing number: OK, OK2, OK3, OK4,
	/// OK5 and OK6. They are declared out of numeric order, starting with OK6, which does not
	/// change how they are stored or read.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = false;
	/// <summary>
	/// The dated forms Cw_2024, Fm_2024, Fnlvh_2024 and the two Fnlvs_2024 flags sit apart from
	/// their undated counterparts. The undated Cw and Fnlvh/Fnlvs flags appear later in this group,
	/// and each pair holds two separate values.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = false;
	/// <summary>
	/// The FBeta heading-correction flags come in three forms, 1, 2 and Fatigue, each its own
	/// field.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = false;
	/// <summary>
	/// The minimum-moment flags are kept as written, including the Minumum spelling in the sagging
	/// name, which code referring to the field has to match.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = false;
	/// <summary>
	/// The MwvLC, QwvLC, MwhLC and MwtLC flags with the LC suffix are separate from the Mwv, Qwv,
	/// Mwh and Mwt flags above without it. QwvLC_OK2 is declared before QwvLC_OK1, which has no
	/// effect.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = false;
	/// <summary>
	/// The _Max flags, for Fm, Mst, MwtLC, Mst_P, Fqpos and Fqneg, are each separate from their
	/// base-name flags. Setting the base flag does not set its _Max partner.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = false;
	/// <summary>
	/// The three MwvLC fatigue flags are separate fields: the sagging and hogging forms, and one
	/// with an S11A tail.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
	/// <summary>
	/// AddHullGirderLoadToList has no _OK marker. It is still a plain bool like its neighbours.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = false;
	/// <summary>
	/// Two undated Cw flags appear here in the order Cw2 then Cw1, separate from the Cw_2024 flag
	/// declared earlier in this group.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;
	/// <summary>
	/// The XPrime flags pair a load kind (Vwsf, Vwbm, Wtm, Hwbm) with Fatigue or Strength endings
	/// where present. That gives six fields, and Wtm and Hwbm have only one form each.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;
	/// <summary>
	/// VSF has Aft, Mid and Fore flags, and Fax, Ffx and Fmx follow as three separate function
	/// flags. Each of the six starts false on its own.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;
	/// <summary>
	/// The undated Fnlvh and Fnlvs strength flags close the hull-girder group. They are distinct
	/// from the _2024 forms declared above.
	/// </summary>
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = false;
	public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
	/// <summary>
	/// The Ch4 Sc2 motion and acceleration flags start here. Five HSR_Ch4_Sc5_ExternalPressure Fp
	/// flags are interleaved with them, and field order does not affect how any flag is read or
	/// written.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
	/// <summary>
	/// Fp appears under two prefixes, Sc2 MotionsAndAccelerations and Sc5 ExternalPressure, each
	/// with many endings. The full prefix is part of every identifier, so Sc2 and Sc5 Fp flags
	/// never share storage.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;
	/// <summary>
	/// The bilge-keel pair works like the condition pairs above. The IsShipWithBilgeKeel flag here
	/// and the IsNotShipWithBilgeKeel flag further down are independent, so both may end up true.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
	/// <summary>
	/// Tr has two flags, one ending in FromGMAndKr and one in Specified. They are independent
	/// fields.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = false;
	/// <summary>
	/// The spelling APicthZ is part of the declared name, and any code using the field has to match
	/// it exactly.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;
	/// <summary>
	/// Fps has Fatigue, BallastExchange and Extreme forms, three fields that start false on every
	/// new instance.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed = false;
	/// <summary>
	/// The AX_U, AY_U and AZ_U flags for deck cargo units are separate from the AX, AY and AZ
	/// reference flags and from the AXenv, AYenv and AZenv envelope flags. That gives three
	/// families of three flags each.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
	/// <summary>
	/// The LoadCombinationFactors flag and its Fatigue form are separate. The Fr2 and Fr1 flags
	/// after them are declared in descending order, which has no effect.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = false;
	/// <summary>
	/// The _Param forms of AX and AY stand beside the plain AX and AY flags. No _Param form is
	/// declared for AZ.
	/// </summary>
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = false;
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = false;
	/// <summary>
	/// The DesignLoads GetFromLocalStruct flags cover X, Y, Z, the XG, YG and ZG centres, and the
	/// _DistributedLoad forms, ten in all. ZG has two plain forms, PartlyFilledBulkCargoHold and
	/// General, plus its distributed-load form.
	/// </summary>
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = false;
	public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = false;
	/// <summary>
	/// The OBBEBEX and MELVENIX Pt5 Ch2 flags run through Sec4_2_2, 19 fields. Their names mix
	/// section numbers with tails such as CWL, Fbow and FNL, and two share the Check_Parameter
	/// ending under different prefixes, so they are distinct.
	/// </summary>
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = false;
	public bool MELVENIX_Pt5_Ch2_OBBEBEX_Check_Parameter_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = false;
	/// <summary>
	/// The flag ending Sec3_2_2_2 and the one ending Sec3_2_2_2_CWL are separate fields. A longer
	/// name that starts with a shorter one does not share or imply its value, and the same holds
	/// for the Sec3_2_2_3 and Sec3_2_2_4 families below.
	/// </summary>
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = false;
	public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = false;
	/// <summary>
	/// The Ch4 Sc5 external-pressure flags run from here through the Ka3_OSA_Jan2017 flag, 240
	/// fields, the largest prefix group in the file. PExternalPressure opens the group with six
	/// variants, one of them NoExternalPressure, each tracked alone.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = false;
	/// <summary>
	/// Lambda has twelve flags: five with a Fatigue ending and seven without, one for each suffix
	/// from OSA through HSA. A fatigue and a non-fatigue flag for the same suffix, such as OST, are
	/// separate fields.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = false;
	/// <summary>
	/// Kp here has three Fatigue forms and five plain ones. They use the same suffix letters as the
	/// Kp table flags near the top, but the prefixes differ, so they are different fields.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = false;
	/// <summary>
	/// Fnl splits into one Fatigue flag and many pairs that join a load-case code with
	/// ExtremeOperationAtSea or BallastWaterExchange. HSM and FSM are further split into 1 and 2.
	/// The pairs are not declared next to each other, so related flags can be far apart in the
	/// list.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = false;
	/// <summary>
	/// PWWL has seven suffix flags and later one more with an IACS ending. Together that makes
	/// eight fields.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = false;
	/// <summary>
	/// The exposed-deck coefficient flags end in OK2 and OK, and Coefficient_N has five endings
	/// from OK5 down to OK. Each trailing number is only part of a distinct identifier.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = false;
	/// <summary>
	/// Each deckhouse-tier flag, 2nd through 7thAndAbove and the 3rdOrAbove and 4thOrAbove forms,
	/// is a separate bool. Setting Is4thTierOfDeckhouse does not set Is4thOrAboveTierOfDeckhouse or
	/// Is3rdOrAboveTierOfDeckhouse. Any check that needs an at-or-above result must read those
	/// fields itself.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = false;
	/// <summary>
	/// The two B1 flags differ only in the phrase after _OK and are two independent fields.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = false;
	/// <summary>
	/// More Is/IsNot pairs follow, for AftEndBulkhead, MachineryCasing, TypeBFreeboardShip,
	/// PrimarySupportingMember, UnderWaterline and others. As with the earlier pairs, nothing here
	/// keeps the members opposite.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = false;
	/// <summary>
	/// The freeboard-type flags are IsTypeB, IsTypeB60, IsTypeB100 and IsNotTypeB, with IsTypeA
	/// declared further down. That makes five separate fields, and any number of them can be true
	/// together.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = false;
	/// <summary>
	/// The PD exposed-deck flags group load-case codes in their endings, such as HSMHSAFSM and
	/// BSRBSPOSTOSA. One flag stands for a whole set of codes, unlike families that have one flag
	/// per code.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;
	/// <summary>
	/// The Fh, Fyz and Ka flags in this group pair load-case codes with optional Fatigue endings.
	/// Fyz ends with OKHSMAndHSA, one field standing for two codes.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
	/// <summary>
	/// InterpolateValue_OK is a single flag with no variants, placed between the Ka and PHS
	/// families.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;
	/// <summary>
	/// The PBSR flags join two load-case codes in each ending, such as BSR1SBSR2S, and have Fatigue
	/// forms. That gives four fields, each independent of the others.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = false;
	/// <summary>
	/// PW under the external-pressure prefix has twelve flags: five Fatigue and seven plain. These
	/// are separate from the PW table flags near the top, whose names end in _Tablerule_Executed.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = false;
	/// <summary>
	/// The three PExmax flags are numbered plain, 2 and 3, and are declared in the order 3, 2,
	/// plain.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;
	/// <summary>
	/// PExternalPressureStatic has four variants that match four of the PExternalPressure variants
	/// above, but as separately named fields they hold separate values.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = false;
	/// <summary>
	/// The unit-load force flags are static, dynamic and combined, three fields. Setting the
	/// combined F_U flag does not set F_U_S or F_U_D.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = false;
	/// <summary>
	/// The correction-factor flags cover BSP with two numbered forms, then OSA, FSM, BSR and OST. A
	/// combined C_FT_HSM_HSA flag stands for two codes in one field.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = false;
	/// <summary>
	/// Ka1_OSA and Ka2_OSA are separate here. Ka3_OSA_Jan2017 closes this prefix group at the end
	/// of the external-pressure flags.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = false;
	/// <summary>
	/// The three Set...RecessVariables flags, for plate, stiffener and transverse stiffener, share
	/// the GreenSeaPressure ending and are three independent fields.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = false;
	/// <summary>
	/// CP and its five lettered forms, CPA through CPE, are six fields. A letter suffix does not
	/// tie a flag to CP's value.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = false;
	/// <summary>
	/// PEDW has two flags whose endings name two complementary comparisons, FybLtFz and FybGteFz.
	/// They are still two separate bools and can both be true.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = false;
	/// <summary>
	/// The PW_IACS flags group load-case codes by a 1 or 2 index in their endings, and two endings
	/// describe Z ranges. That gives six fields, followed by one PWWL_IACS flag.
	/// </summary>
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = false;
	public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = false;
	/// <summary>
	/// The Ch4 Sc4 load-case flags run from here through TR_NonDim, 67 fields. The C-coefficient
	/// flags come in pairs with OKLCFFatigue and OKLCF endings, one pair for each of CXG through
	/// CWT.
	/// </summary>
	public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = false;
	/// <summary>
	/// IsAbaftOfAmidships, IsForwardOfAmidships and IsNotForwardOfAmidships are three separate
	/// fields. An abaft flag and a not-forward flag are not linked, and each holds whatever was
	/// last assigned.
	/// </summary>
	public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = false;
	/// <summary>
	/// The LC internal-load-case flags are declared as Number2 then Number1. Two separate fields,
	/// in no required order.
	/// </summary>
	public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = false;
	/// <summary>
	/// The IsLoadCase flags come in numbered and side-lettered forms, such as HSM_1, HSM_2, BSR_1P
	/// and BSR_2S, followed by family-level flags such as IsLoadCaseBSR and IsLoadCaseBSRorBSP.
	/// Setting a numbered flag does not set the family flag, so code has to read each level on its
	/// own.
	/// </summary>
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = false;
	/// <summary>
	/// IsStaticLoadScenario, the two Flp torsional-moment flags and LC_Enum are separate from the
	/// Flp flag declared earlier in this group.
	/// </summary>
	public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = false;
	public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = false;
	/// <summary>
	/// The Ch4 Sc6 internal-pressure flags run from here through the gas-carrier P_Ls_3 flag, 175
	/// fields. They are the second-largest run under one chapter and section prefix after external
	/// pressure.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = false;
	/// <summary>
	/// Several HC flags cover bulk cargo loaded to the upper deck, heavy bulk not loaded to it, and
	/// two centreline variants split by an H1 comparison. The two HC_CL variants describe opposite
	/// ranges of H1 but are two separate bools.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = false;
	/// <summary>
	/// The Kc flags end in OK2 then OK, and the Hair flags in Fatigue and plain forms. Each variant
	/// is an independent field.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = false;
	/// <summary>
	/// The HHPU flag and the two HHPL flags differ by one letter and by a trailing number.
	/// Identifiers are compared exactly, so these are three fields.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = false;
	/// <summary>
	/// The Pbs, Pbd, PcsS and PcwS dry-bulk flags each come in two forms, numbered or named by
	/// case. PcsSSBase is a further separate field.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = false;
	/// <summary>
	/// Permeability has BulkAndIron and Specified forms, and IsNotPermeabilitySpecified is declared
	/// separately below. The Specified flag and the IsNot flag are not tied together.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = false;
	/// <summary>
	/// PInternalPressure has four variants, one of them EmptyHold, and PInternalPressureStatic
	/// further down has five. The two families share no storage, even where the tail words match,
	/// such as EmptyHold.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = false;
	/// <summary>
	/// More Is/IsNot pairs follow, for SeaEmptyOrNone, WaterBallast, DryBulkCargo, LiquidLoad,
	/// BallastTank, CargoTank and BulkCargoHold. Each member of a pair is its own bool with no link
	/// to its partner.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = false;
	/// <summary>
	/// PanelAngle and the three GetPanelAlpha flags, Value, 90 and 0, are four independent fields.
	/// The numbers 90 and 0 in two names are only part of the identifiers.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = false;
	/// <summary>
	/// The transverse stool-plate flags, for vertical upper, upper, upper-bottom and lower-top
	/// plates and the zero-pressure lower-stool-top flag, are five separate fields.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = false;
	/// <summary>
	/// The ullage-factor flags split on Full_L and Full_T, then on Other or Cargo, then on whether
	/// they are Fatigue. That gives 2 × 2 × 2 = 8 fields, each with its own value.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = false;
	/// <summary>
	/// P_Drop_2 is declared here and P_Drop_1 further down. Numbering and position do not link
	/// them.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;
	/// <summary>
	/// The P_Ls flags numbered 1 to 4 are scattered through this group. Each has a _Param form
	/// declared further down, except P_Ls_2, and the P_Ls_3 gas-carrier form comes last. Plain and
	/// _Param forms are distinct fields.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = false;
	/// <summary>
	/// The sloshing flags cover the coefficient, pressures in several directions and on several
	/// members, effective lengths, and the Alpha and F factors. All are independent bools that
	/// start false.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = false;
	/// <summary>
	/// The transverse-bulkhead pressure and force flags come in static dry-bulk and
	/// flooding-resultant forms. P_R and F_R are two of them, and this F_R is a different field
	/// from the F_R flags under the hull-girder and motion prefixes.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = false;
	/// <summary>
	/// The _Param flags for P_Fs, P_Ls_1, Pld, P_Ls_3, P_Ls_4 and Pls are declared together here.
	/// Each stands apart from the plain flag of the same base name declared earlier.
	/// </summary>
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = false;
	public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = false;
	/// <summary>
	/// The Ch6 Sc8 superstructure flags run through the stiffener factor flag, twelve fields.
	/// IsSuperstructureSide and IsDeckhouseSide here are separate from the similarly named flags
	/// under the Ch4 Sc5 prefix.
	/// </summary>
	public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = false;
	public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = false;
	/// <summary>
	/// Two Ch3 Sc1 material flags and three UtilityMethods plating flags follow. The UtilityMethods
	/// prefix here is shorter than UtilityMethodsPrescriptive above, so the two groups do not share
	/// names.
	/// </summary>
	public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = false;
	public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = false;
	public bool UtilityMethods_IsInnerBottomPlating_OK_Executed = false;
	public bool UtilityMethods_IsInnerSidePlate_OK_Executed = false;
	public bool UtilityMethods_IsSideShellPlating_OK_Executed = false;
	/// <summary>
	/// The three CSRH rounding flags, for round, ceil and round-to-half-unit, are three fields.
	/// Setting one records nothing about the other two.
	/// </summary>
	public bool CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed = false;
	public bool CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed = false;
	public bool CSRH_Pt1_Ch3_Sec2_General_RoundToHalfUnit_Executed = false;
	/// <summary>
	/// The MELVENIX Sec5 flags, Tmc and Tms, are separate from the Sec3 and Sec4 flags near the Ch4
	/// design-load group.
	/// </summary>
	public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc_Executed = false;
	public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms_Executed = false;
	/// <summary>
	/// The offshore-vessel flags run through the OSVPlus side flag, nine fields. The OSV and
	/// OSVplus forms differ in name and, in Z_Min_Net_OSVplus versus T_Net_Min_OSVPlus, in the case
	/// of the letter P, which C# treats as different.
	/// </summary>
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSV_Side_OKNetThicknessOfSidePlatingForOSV_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_S_S_OKStandardFrameSpacing_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_L_90_OKRuleLengthNotGreaterThan90M_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_SuperstructureDeckhouse_OSV_OKNetThicknessInSuperstructureAndDeckhouseForOSV_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_FenderArea_OKNetThicknessOfPlateInFenderAreaForStandbyVessel_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_RescueZone_OKNetThicknessOfSidePlatingIwoRescueZoneForStandbyVessel_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_DeckRescueZone_OKNetThicknessOfDeckPlatingIwoRescueZoneForStandbyVessel_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_Z_Min_Net_OSVplus_Side_OKNetSectionModulusOfSidePlatingForOSVPlus_Executed = false;
	public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSVPlus_Side_Executed = false;
	/// <summary>
	/// The three fishing-vessel minimum-thickness flags are for a general vessel, a stern trawler
	/// and a stern-trawler trawl ramp. Each is its own field.
	/// </summary>
	public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK_Executed = false;
	public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK_Executed = false;
	public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK_Executed = false;
	/// <summary>
	/// The external-pressure coefficient flags fill the rest of the list, 50 fields. Letters A to E
	/// each have one flag per load-case code, BSR, BSP, OST, OSA, HSA, FSM and HSM, which makes 5 ×
	/// 7 = 35.
	/// </summary>
	public bool ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = false;
	public bool ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = false;
	public bool ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = false;
	public bool ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = false;
	public bool ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = false;
	public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = false;
	public bool ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = false;
	public bool ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = false;
	public bool ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = false;
	/// <summary>
	/// Lref has six flags instead of seven, because HSM and FSM share one ending, OKHSMFSM. Unlike
	/// the A to E coefficients, a single Lref flag therefore stands for both codes.
	/// </summary>
	public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed = false;
	public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed = false;
	public bool ExternalPressure_Coefficients_Lref_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed = false;
	public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = false;
	/// <summary>
	/// F, G and H each have three flags: OST, OSA and one combined ending for HSM, FSM, HSA, BSP
	/// and BSR. That makes 3 × 3 = 9, and 35 + 6 + 9 gives the 50 fields of this group.
	/// </summary>
	public bool ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
	public bool ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
	public bool ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = false;
	public bool ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = false;
	public bool ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
	
	/// <summary>
	/// A private static field holds one slot for the AllRuleBases type, shared by all instances
	/// rather than kept per object. It is null until code inside AllRuleBases assigns it, and it is
	/// not reset when a new instance is constructed, because instance field initializers do not
	/// touch static fields.
	/// </summary>
	private static AllRuleBases _instance;
}
}
