/*
 * Holds a large set of public boolean flags, each named after a rule or table rule and ending in
 * Executed, plus one shared object reached through instance(). Every flag is a bool field with no
 * initializer, so it starts false on each new object. The class itself never reads, sets or resets
 * any flag; values change only when a holder of the object assigns to them. The #region blocks
 * only fold the source and carry no logic, and their labels sometimes name something other than
 * the fields they wrap. instance() builds the object on its first call and returns that same
 * object afterwards, so a flag written through one call is visible through every later call.
 */
using MELVENIX.SHIPRULES.CS.Rules.Main;
using MELVENIX.SHIPRULES.RuleTable.Finder;
using MELVENIX.SHIPRULES.RuleTable.Finder.__R;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.HullModel;
using MELVENIX.SHIPRULES.Utilities;
using Scripting;
using MELVENIX.SHIPRULES.Utilities.Ch6.Sc3;
using MELVENIX.SHIPRULES.Tools.Handlers;
using MELVENIX.SHIPRULES.Basics.DesignValues;
using MELVENIX.SHIPRULES.Tools.MessageHandler;
using MELVENIX.SHIPRULES.RuleApplicationLib.Rule;
using MELVENIX.SHIPRULES.Tools.Scripting;
using MELVENIX.SHIPRULES.Tools.DataTypes;
using MELVENIX.SHIPRULES.Basics.LoadFactors;
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.RuleInterfaces.MELVENIX_RV5;
using MELVENIX.GL.Panel;
using MELVENIX.GL.Panel.Calculator;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using MELVENIX.ShipRules.RuleInterfaces.MELVENIX_RV5;
using MELVENIX.SHIPRULES.RV5.Rules.Utilities.Ch5_Sec1;
using GALDALOR.BRIX.Rules.Runtime.Proxy;
using GALDALOR.ShipRules.RuleInterfaces;
using GALDALOR.Nauticus.Hull.CsisModel.Proxies;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;

namespace Scripting
{
	/// <summary>
	/// The class declares no constructor, so C# supplies a public parameterless one. Calling new
	/// AllRuleBases() therefore yields a separate object whose flags all start false and are not
	/// seen through instance(). Every flag is a plain field rather than a property, so reads and
	/// writes run no extra logic, and the exact field names are the whole contract with callers.
	/// </summary>
	public class AllRuleBases
	{
		/// <summary>
		/// Private reference typed to the rule runtime services interface. Unlike every flag below,
		/// only members of this class can reach it.
		/// </summary>
		GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;

		// Table rule execution flags
		public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;
		/// <summary>
		/// Four LCF-stemmed flags (the two with an extra segment, plain LCF_OK and LCFFatigue_OK)
		/// and the longer-prefixed fatigue load-combination table flag are five independent fields.
		/// Code must name the exact variant it means, because no flag mirrors another.
		/// </summary>
		public bool LCF_Jan2017_OK_Tablerule_Executed;
		public bool LCF_Jul2018_OK_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed;
		public bool LCF_OK_Tablerule_Executed;
		public bool LCFFatigue_OK_Tablerule_Executed;
		/// <summary>
		/// Kp_FSM and KpFatigue_FSM lack the _OK segment that their siblings carry. A name built by
		/// analogy with the others, such as Kp_FSM_OK_Tablerule_Executed, does not exist and would
		/// not compile.
		/// </summary>
		public bool Kp_FSM_Tablerule_Executed;
		public bool Kp_HSA_OK_Tablerule_Executed;
		public bool Kp_HSM_OK_Tablerule_Executed;
		public bool Kp_OSA_OK_Tablerule_Executed;
		public bool Kp_OST_OK_Tablerule_Executed;
		public bool KpFatigue_FSM_Tablerule_Executed;
		public bool KpFatigue_HSM_OK_Tablerule_Executed;
		public bool KpFatigue_OST_OK_Tablerule_Executed;
		/// <summary>
		/// PW_ has seven suffixes (BSP, BSR, FSM, HSA, HSM, OSA, OST). PWFatigue_ has five of them
		/// and no HSA or OSA entry, so no fatigue table flag is declared for those two suffixes.
		/// </summary>
		public bool PW_BSP_Tablerule_Executed;
		public bool PW_BSR_Tablerule_Executed;
		public bool PW_FSM_Tablerule_Executed;
		public bool PW_HSA_Tablerule_Executed;
		public bool PW_HSM_Tablerule_Executed;
		public bool PW_OSA_Tablerule_Executed;
		public bool PW_OST_Tablerule_Executed;
		public bool PWFatigue_BSP_Tablerule_Executed;
		public bool PWFatigue_BSR_Tablerule_Executed;
		public bool PWFatigue_FSM_Tablerule_Executed;
		public bool PWFatigue_HSM_Tablerule_Executed;
		public bool PWFatigue_OST_Tablerule_Executed;
		/// <summary>
		/// Fyz_ covers BSP, OSA and OST, while FyzFatigue_ covers BSP and OST. Among the Ka_ flags,
		/// the OSA entry has a twin distinguished only by an extra segment before _OK. That twin is
		/// a separate field from plain Ka_OSA_OK and keeps its own value.
		/// </summary>
		public bool Fyz_BSP_OK_Tablerule_Executed;
		public bool Fyz_OSA_OK_Tablerule_Executed;
		public bool Fyz_OST_OK_Tablerule_Executed;
		public bool Ka_FSM_OK_Tablerule_Executed;
		public bool Ka_HSA_OK_Tablerule_Executed;
		public bool Ka_HSM_OK_Tablerule_Executed;
		public bool Ka_OSA_OK_Tablerule_Executed;
		public bool Ka_OSA_Jan2017_OK_Tablerule_Executed;
		public bool Ka_OST_OK_Tablerule_Executed;
		public bool KaFatigue_FSM_OK_Tablerule_Executed;
		public bool KaFatigue_HSM_OK_Tablerule_Executed;
		public bool KaFatigue_OST_OK_Tablerule_Executed;
		public bool FyzFatigue_BSP_OK_Tablerule_Executed;
		public bool FyzFatigue_OST_OK_Tablerule_Executed;
		/// <summary>
		/// PDmin is the only table flag with that stem. The Sc6 table flags that follow are
		/// numbered by table. Table 7 has two flags, one ending ResultantPressure and one ending
		/// ResultantForce, and they are declared apart from each other.
		/// </summary>
		public bool PDmin_OK_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;
		/// <summary>
		/// Four testing-load-height table flags share one stem and differ only in the trailing
		/// segment; one has none. Each flag records its own variant, so checking one tells nothing
		/// about the other three.
		/// </summary>
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;
		/// <summary>
		/// Six corrosion-addition table flags with differing prefixes and suffixes are followed by
		/// one for minimum corrosion. They are independent, so a caller that tests a single
		/// corrosion-addition flag sees only the variant it names.
		/// </summary>
		public bool TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed;
		public bool TableCorrAddTable_IACS_S11_Tablerule_Executed;
		public bool TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed;
		public bool TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed;
		public bool TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed;
		public bool TableHSR_CorrAddTable_Tablerule_Executed;
		public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed;
		/// <summary>
		/// Plate minimum net thickness has four table flags, one plain and three suffixed, and
		/// primary-supporting-member minimum net thickness has two. The plating rule flags near the
		/// end of the class are different fields from these.
		/// </summary>
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed;

		#region Coefficientofthebowdoor
		/// <summary>
		/// The region label above does not match the PSMandPillars stem that all these fields
		/// share. The F_Bdg and F_Shr flags end with the same OKBendingMomentFactor tail, so only
		/// the segment after PSMandPillars_ tells them apart. Names keep their declared spelling,
		/// including Coeffisient, and must be matched letter for letter.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Bdg_PSM_OKBendingMomentFactor_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_Z_SectMod_PSM_OKSectionModulus_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_S_PSM_OKPermissibleStressCoeffisient_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_A_Shr_PSM_OKShearArea_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_T_PSM_OKPermissibleShearCoeffisient_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_MaximumFlangeArea_PSM_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Shr_PSM_OKBendingMomentFactor_Executed;
		#endregion
		#region HSR_Ch4_Sc5_ExternalPressure

		#region P_exposedDeck
		/// <summary>
		/// This region is labeled for an exposed deck, yet it wraps the SuperstructureOtherMembers
		/// flag of the PExternalPressure family. The other five members of that family sit in the
		/// next region.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed;
		#endregion

		#region PExternalPressure
		/// <summary>
		/// Five PExternalPressure flags, one per named case: flooded, exposed deck, superstructure
		/// side strength member, general, and no external pressure. The PExternalPressureStatic
		/// family further down has only four of these cases and no superstructure entry.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed;
		#endregion

		#region Ps
		/// <summary>
		/// The single Ps flag is distinct from PStaticPressure and from the PExternalPressureStatic
		/// family, even though all three stems mention static or hydrostatic pressure.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed;
		#endregion

		#region Lambda
		/// <summary>
		/// The Lambda flags split into seven plain load-case suffixes and five Fatigue ones (BSP,
		/// BSR, FSM, HSM, OST). The PW rule flags later follow the same seven-plus-five split, so a
		/// combination absent from one family is absent from the other as well.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed;
		#endregion

		#region Kp
		/// <summary>
		/// Eight Kp rule flags: five plain (OSA, OST, FSM, HSA, HSM) and three Fatigue (OST, FSM,
		/// HSM). The suffix set matches the Kp table-rule flags at the top of the class, but these
		/// are separate fields with a different prefix.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed;
		#endregion

		#region Fnl
		/// <summary>
		/// Every load case here has one BallastWaterExchange flag and one ExtremeOperationAtSea
		/// flag, with FSM and HSM split further into 1 and 2, plus a single Fatigue flag. The two
		/// HSA flags are not adjacent: the HSA BallastWaterExchange flag is the last one in the
		/// region.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed;
		#endregion

		#region PWWL
		/// <summary>
		/// Seven PWWL flags with the same suffix set as the plain PW and Lambda flags and no
		/// Fatigue variants. A second PWWL flag with a longer stem appears further down and is a
		/// separate field.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed;
		#endregion

		#region Hw
		/// <summary>
		/// The region label is spelled Hw and the field spells HW. C# names are case-sensitive, so
		/// only the field spelling compiles in code.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed;
		#endregion

		#region ZWaterLine
		/// <summary>
		/// A single ZWaterLine flag. The later SetWaterLinePosition flag is a different field and
		/// is not linked to this one.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed;
		#endregion

		#region CoefficientaInTableForExternalPressureOnExposedDecks
		/// <summary>
		/// These two flags differ only by OK2 versus OK. The digit is part of the identifier, and
		/// declaration order gives them no runtime precedence.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed;
		#endregion

		#region Coefficient_N_OfCh4Sc5
		/// <summary>
		/// Five numbered flags, listed from OK5 down to the unnumbered OK. Declaration order has no
		/// effect at runtime, so the number in the name is the only way to tell them apart. The
		/// IncreaseTier flag for the same coefficient, declared later, is yet another field.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed;
		#endregion

		#region PExposedDeckDistributedLoad
		/// <summary>
		/// This flag and the F_ExposedDeckUnitLoad flag end with the same
		/// OKLoadCarriedOnExposedDeck tail. Only the stem before _OK separates the distributed-load
		/// field from the unit-load field.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed;
		#endregion

		#region PStaticPressure
		/// <summary>
		/// The internal distributed-load flag in the Sc6 group has the same tail as this one,
		/// OKStaticPressureForDistributedLoadDefinedByDesigner. The prefix decides which field a
		/// caller reaches.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
		#endregion

		#region F_ExposedDeckUnitLoad
		public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed;
		#endregion

		#region MU
		public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed;
		#endregion

		#region CoefficientForPressureOnExposedDecks
		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed;
		#endregion

		#region PDExternalPressureOnExposedDeck

		#region L2
		/// <summary>
		/// The region opened just above this one is labeled PDExternalPressureOnExposedDeck, yet it
		/// wraps L2 through the machinery-casing flags and closes after them. The fields with that
		/// stem are in a second region with the same label further down.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed;
		#endregion

		#region PAmin
		public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed;
		#endregion

		#region PSI_LateralPressureForSideOfSupestructure
		/// <summary>
		/// Declared spelling Supestructure is part of the identifier. The neighbouring PAmin and PA
		/// flags are independent of it and of each other.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed;
		#endregion

		#region PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls
		public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed;
		#endregion

		#region COfCh4Sc5ExposedDeck
		/// <summary>
		/// COf, CbOf and the later DOf flags of Ch4Sc5ExposedDeck are separate fields. Only the Cb
		/// one has a numbered twin, OK2, declared before its unnumbered partner.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed;
		#endregion

		#region CbOfCh4Sc5ExposedDeck
		public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed;
		#endregion

		#region IsUnprotectedFrontBulkhead
		/// <summary>
		/// The deckhouse-tier flags include single tiers from 1st to 6th and the open-ended
		/// 7thAndAbove, 3rdOrAbove and 4thOrAbove. All are independent fields: setting
		/// Is4thTierOfDeckhouse leaves Is3rdOrAboveTierOfDeckhouse and Is4thOrAboveTierOfDeckhouse
		/// false unless they are assigned too.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed;
		#endregion

		#region Is2ndTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed;
		#endregion

		#region Is3rdTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed;
		#endregion

		#region Is4thTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed;
		#endregion

		#region Is5thTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed;
		#endregion

		#region Is6thTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed;
		#endregion

		#region Is7thAndAboveTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed;
		#endregion

		#region IsFreeboardDeck
		/// <summary>
		/// The freeboard, forecastle and super deck flags are standalone. The
		/// IsFreeboardOrSuperDeck flag declared later is its own field and is not computed from
		/// these two.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed;
		#endregion

		#region IsForecastleDeck
		public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed;
		#endregion

		#region IsSuperDeck
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed;
		#endregion

		#region Is3rdOrAboveTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed;
		#endregion

		#region Is4thOrAboveTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed;
		#endregion

		#region B1
		/// <summary>
		/// B1 has two flags with different descriptive tails. A caller has to pick the one whose
		/// tail it means, because the B1 stem alone matches both.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed;
		#endregion

		#region Lll
		/// <summary>
		/// Lll is spelled with one capital letter and two lowercase ones. The later Xll region
		/// wraps a field spelled XLL, so the two stems do not follow one casing pattern.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed;
		#endregion

		#region SuperstructureAndDeckHouse
		public bool HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed;
		#endregion

		#region IsExposedWheelHouseTop
		/// <summary>
		/// IsExposedWheelHouseTop is separate from the later
		/// PDExternalPressureOnExposedWheelHouseTop flag. One can be true while the other is false.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed;
		#endregion

		#region IsSuperstructureEndBulkhead
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed;
		#endregion

		#region Is1stTierOfDeckhouse
		public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed;
		#endregion

		#region IsProtectedFrontBulkhead
		/// <summary>
		/// The front-bulkhead flags are IsFrontBulkhead, IsNotFrontBulkhead,
		/// IsProtectedFrontBulkhead and IsUnprotectedFrontBulkhead, declared in different places.
		/// Nothing ties an Is flag to its IsNot partner, so both can be true, or both false, at the
		/// same time.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed;
		#endregion

		#region IsSideBulkhead
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed;
		#endregion

		#region IsAftEndBulkhead
		public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed;
		#endregion

		#region IsFrontBulkhead
		public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed;
		#endregion

		#region Bx
		/// <summary>
		/// Bx and Tlci are single flags. Tlci is a different field from the Ch1 symbol flag Tlc
		/// declared further down.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed;
		#endregion

		#region Tlci
		public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed;
		#endregion

		#region IsNotAftEndBulkhead
		/// <summary>
		/// IsNotAftEndBulkhead and the earlier IsAftEndBulkhead are a name pair only; each keeps
		/// its own value.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed;
		#endregion

		#region IsExposedPartOfMachineryCasing
		/// <summary>
		/// The exposed and not-exposed machinery-casing flags are declared side by side but hold
		/// independent values.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed;
		#endregion

		#region IsNotExposedPartOfMachineryCasing
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed;
		#endregion
		#endregion

		#region IsUnitLoad
		/// <summary>
		/// The unit-load and distributed-load flags are separate. Each has its own later pressure
		/// or force flags: F_ExposedDeckUnitLoad and F_U for unit load, PExposedDeckDistributedLoad
		/// for distributed load.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed;
		#endregion

		#region IsDistributedLoad
		public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed;
		#endregion

		#region IsTypeBFreeboardShip
		/// <summary>
		/// Freeboard-type flags: TypeB, TypeB60, TypeB100 and NotTypeB here, and TypeA later. Each
		/// is independent, so more than one can be true if assigned.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed;
		#endregion
		#region IsTypeB60FreeboardShip
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed;
		#endregion
		#region IsTypeB100FreeboardShip
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed;
		#endregion

		#region IsNotTypeBFreeboardShip
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed;
		#endregion

		#region IsOrdinaryStiffener
		/// <summary>
		/// IsOrdinaryStiffener and IsPrimarySupportingMember sit in adjacent regions.
		/// IsNotPrimarySupportingMember, declared after the deck flags, is a third independent
		/// field.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed;
		#endregion

		#region IsPrimarySupportingMember
		public bool HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed;
		#endregion

		#region IsExposedDeck
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed;
		#endregion

		#region IsExternalSeaPressureToBeCalculated
		/// <summary>
		/// The external-sea-pressure pair consists of two fields with no link between them.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed;
		#endregion

		#region IsNotExternalSeaPressureToBeCalculated
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed;
		#endregion

		#region IsUpperDeck
		/// <summary>
		/// IsUpperDeck is separate from the later IsStrengthDeck and IsExposedDeck flags.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed;
		#endregion

		#region IsNotPrimarySupportingMember
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed;
		#endregion

		#region IsNotUnderWaterline
		/// <summary>
		/// The waterline pair is declared with the IsNot flag first. The order has no effect, and
		/// the values are independent.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed;
		#endregion

		#region IsUnderWaterline
		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed;
		#endregion

		#region PDExternalPressureOnExposedDeck
		/// <summary>
		/// These three flags name grouped load cases in one segment (HSMHSAFSM and BSRBSPOSTOSA)
		/// plus Fatigue. Most other families have one flag per load case.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed;
		#endregion

		#region SetYOnLoadStruct
		/// <summary>
		/// A Set-named rule is represented here only by this bool. No Y value is stored anywhere in
		/// the class.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed;
		#endregion

		#region IsLowestTierOfUnprotectedFronts
		public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed;
		#endregion

		#region Fh
		/// <summary>
		/// Five Fh flags: plain FSM, HSA and HSM, and Fatigue FSM and HSM.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed;
		#endregion

		#region Fyz
		/// <summary>
		/// Nine Fyz rule flags: Fatigue OST, BSP, FSM and HSM, and plain OSA, OST, BSP and FSM,
		/// plus one combined HSMAndHSA flag in place of separate HSM and HSA entries.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed;
		#endregion

		#region Ka
		/// <summary>
		/// Eight Ka rule flags: plain OSA, OST, FSM, HSA and HSM, and Fatigue OST, FSM and HSM. The
		/// Ka1, Ka2 and Ka3 OSA flags further down are separate stems.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed;
		#endregion

		#region InterpolateValue
		/// <summary>
		/// One flag for the InterpolateValue rule. No interpolation happens in this class.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed;
		#endregion

		#region PHS
		/// <summary>
		/// The per-case pressure stems follow: PHS (HSA, HSM, HSMFatigue), PFS (FSM, FSMFatigue),
		/// then PBSR, PBSP, POST and POSA. POSA is the only one without a Fatigue variant.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed;
		#endregion

		#region PFS
		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed;
		#endregion

		#region PBSR
		/// <summary>
		/// The PBSR flags name paired cases in one segment (BSR1S with BSR2S, BSR1P with BSR2P).
		/// Each pairing comes with and without Fatigue, giving four fields.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed;
		#endregion

		#region PBSP
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed;
		#endregion

		#region POST
		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed;
		#endregion

		#region POSA
		public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed;
		#endregion

		#region PW
		/// <summary>
		/// Twelve PW rule flags with the same seven-plus-five split as Lambda. They are distinct
		/// from the PW table-rule flags at the top and from the longer-stemmed PW family further
		/// down.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed;
		#endregion
		#region IsTypeAFreeboardShip
		/// <summary>
		/// IsTypeAFreeboardShip is declared apart from the TypeB flags but is just as independent
		/// of them.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed;
		#endregion

		#region Xll
		/// <summary>
		/// The region label reads Xll and the field reads XLL. Only the field spelling compiles.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed;
		#endregion

		#region PExdyn
		/// <summary>
		/// PExdyn and PExdynWL are single flags. PExmax has three, listed as 3, 2 and then
		/// unnumbered.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed;
		#endregion

		#region PExdynWL
		public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed;
		#endregion

		#region PExmax
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed;
		#endregion

		#region PExternalPressureStatic
		/// <summary>
		/// Four static external-pressure flags. Unlike the PExternalPressure family, there is no
		/// superstructure entry here.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed;
		#endregion
		#region Fxl
		/// <summary>
		/// Fxl and Fyb are declared here, and Fyb1 comes after the Fp region. Fyb1 is a separate
		/// stem, not a variant of Fyb.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed;
		#endregion

		#region Fyb
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed;
		#endregion

		#region Fp
		/// <summary>
		/// The Fp region sits inside the external-pressure region, yet this flag and most of the
		/// nested ones carry the HSR_Ch4_Sc2_MotionsAndAccelerations prefix. A field's prefix
		/// cannot be inferred from its region.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;
		#region Fp_Fatigue
		/// <summary>
		/// Sixteen fatigue Fp flags. Eleven carry the motions prefix. Five carry the
		/// external-pressure prefix for sea pressure on OST, BSP, BSR, FSM and HSM, the same five
		/// suffixes used by the fatigue Lambda and PW flags.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
		#endregion
		#endregion

		#region Fyb1
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed;
		#endregion

		#region P_HC
		public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed;
		#endregion

		#region IsDeckhouseDeck
		/// <summary>
		/// IsDeckhouseDeck, IsDeckhouseSide and IsNotDeckhouseSide are independent. The
		/// IsDeckhouseSide flag in the superstructure group has a different prefix and no _OK, so
		/// it is another field entirely.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed;
		#endregion

		#region IsDeckhouseSide
		public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed;
		#endregion

		#region IsNotDeckhouseSide
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed;
		#endregion

		#region IsStrengthDeck
		/// <summary>
		/// The strength-deck pair shares one region but not one value; both can be set either way.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed;
		#endregion

		#region PDExternalPressureOnExposedWheelHouseTop
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed;
		#endregion

		#region IsSuperstructureTop
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed;
		#endregion

		#region F_U
		/// <summary>
		/// Three F_U flags: F_U_S, F_U_D, and F_U with a combined tail. The letter after F_U_ is
		/// part of the name, so F_U_OK... and F_U_S_OK... are different fields.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed;
		#endregion

		#region IsExternalShell
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed;
		#endregion

		#region IsSuperstructureSide
		/// <summary>
		/// The superstructure group further down declares a field with the same
		/// IsSuperstructureSide stem, but with a different prefix and no _OK. The two are unrelated
		/// fields.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed;
		#endregion

		#region Corr1_BSP
		/// <summary>
		/// BSP has two correction flags, Corr1 and Corr2, while OSA, FSM, BSR and OST each have one
		/// Corr_ flag. HSM and HSA share a single C_FT_HSM_HSA flag instead of separate ones.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed;
		#endregion

		#region Corr2_BSP
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed;
		#endregion

		#region Corr_OSA
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed;
		#endregion

		#region IsNotFrontBulkhead
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed;
		#endregion

		#region IsFreeboardOrSuperDeck
		public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed;
		#endregion

		#region Corr_FSM
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed;
		#endregion

		#region C_FT_HSM_HSA
		public bool HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed;
		#endregion

		#region SetWaterLinePosition
		/// <summary>
		/// A bool only. No waterline value is held anywhere in this class.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed;
		#endregion

		#region C_X
		public bool HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed;
		#endregion

		#region DOfCh4Sc5ExposedDeck
		public bool HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed;
		#endregion

		#region IsDeckhouseEndBulkhead
		/// <summary>
		/// IsDeckhouseEndBulkhead is independent of IsSuperstructureEndBulkhead and of the front
		/// and aft bulkhead flags.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed;
		#endregion

		#region Ka1_OSA
		/// <summary>
		/// Ka1_OSA and Ka2_OSA are declared here, and Ka3_OSA comes later with an extra segment.
		/// None of them is the plain Ka_OSA flag.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed;
		#endregion

		#region Ka2_OSA
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed;
		#endregion

		#region Corr_BSR
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed;
		#endregion

		#region Corr_OST
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed;
		#endregion

		#region SetPlateRecessVariables
		/// <summary>
		/// The three recess flags (plate, stiffener, transverse stiffener) all end
		/// OKGreenSeaPressure. Only the word before RecessVariables tells them apart.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed;
		#endregion

		#region SetStiffenerRecessVariables
		public bool HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed;
		#endregion

		#region SetTrvStiffenerRecessVariables
		public bool HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed;
		#endregion

		#region IsExposedDeckRet
		/// <summary>
		/// IsExposedDeckRet is a different field from IsExposedDeck. The Ret segment is part of the
		/// name.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed;
		#endregion

		#region PMoonpoolPressure
		public bool HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed;
		#endregion

		#region FAULS
		/// <summary>
		/// FAULS and FWVULS are single flags, each in its own region.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed;
		#endregion

		#region FWVULS
		public bool HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed;
		#endregion

		#region Coefficient_N_IncreaseTier_OfCh4Sc5
		/// <summary>
		/// The IncreaseTier variant of coefficient N is separate from the five numbered
		/// Coefficient_N flags above.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed;
		#endregion

		#region CP
		/// <summary>
		/// Six flags: CP and CPA to CPE. Nothing aggregates them, so CP is not set when the
		/// lettered ones are.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed;
		#endregion

		#region Pi_Pressure
		/// <summary>
		/// Pi_Pressure is separate from the Ch1 symbol flag for Pi.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed;
		#endregion

		#region Fz
		public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed;
		#endregion

		#region PEDW
		/// <summary>
		/// The two PEDW flags are named for complementary comparisons between Fyb and Fz (LtFz and
		/// GteFz). As plain fields they are not forced to differ, and both can hold the same value.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed;
		#endregion

		#region PRoll
		public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed;
		#endregion

		#region PW_IACS
		/// <summary>
		/// This longer-stemmed PW family has eight flags. Some are named by comparisons of Z
		/// against HwPlusTLC or TLC, and the others by grouped load cases. The two comparison flags
		/// ending in Fatigue are the only fatigue ones.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLt2HwPlusTLCFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGt2HwPlusTLCFatigue_Executed;
		#endregion

		#region PWWL_IACS
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed;
		#endregion

		#region Ka3_OSA_Jan2017
		/// <summary>
		/// Ka3_OSA carries an extra segment after the stem. That makes it the third OSA-specific Ka
		/// flag, alongside Ka1 and Ka2.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed;
		#endregion
		#region RollAmplitudeForPBSR
		/// <summary>
		/// RollAmplitudeForPBSR is a separate field from the Sc2 RollAmplitude flag in the motions
		/// group.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed;
		#endregion




        #endregion

        #region HSR_Ch1_Symbols
		#region L
		/// <summary>
		/// The Ch1 symbol flags come one per symbol, each in its own region. Most end with _OK plus
		/// a descriptive tail.
		/// </summary>
		public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed;
		#endregion

		#region G
		public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed;
		#endregion

		#region T
		public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed;
		#endregion

		#region  Tlc
		/// <summary>
		/// The region labels in this group contain extra spaces, which regions ignore. Tlc here and
		/// Tlci in the external-pressure group are separate fields.
		/// </summary>
		public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed;
		#endregion

		#region  Pi
		public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed;
		#endregion

		#region  V
		public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed;
		#endregion

		#region  B
		public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed;
		#endregion

		#region  D
		public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed;
		#endregion

		#region  PrLev
		public bool HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed;
		#endregion

		#region  PrLev4
		/// <summary>
		/// PrLev, PrLev4 and PrLev8 are three independent flags; the numbered ones are not derived
		/// from the plain one.
		/// </summary>
		public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed;
		#endregion

		#region  PrLev8
		public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed;
		#endregion

		#region  Cb
		public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;
		#endregion

		#region    Rho_Seawater
		public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;
		#endregion

		#region   DegreesToRadians
		/// <summary>
		/// DegreesToRadians has only an OK2 flag and no plain OK one, while DegreesPerRadian uses
		/// plain OK. Names must be copied exactly.
		/// </summary>
		public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
		#endregion

		#region    Lbp
		public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
		#endregion

		#region    SectionScantlingValues
		public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed;
		#endregion

		#region   DegreesPerRadian
		public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed;
		#endregion

		#region  Tmf
		public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed;
		#endregion

		#region  Tma
		public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed;
		#endregion

		#region    XAE
		public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed;
		#endregion

		#region  T_SC
		/// <summary>
		/// T_SC and T_BAL drop the _OK segment; their descriptive tail follows the stem directly.
		/// </summary>
		public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed;
		#endregion

		#region T_BAL
		public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed;
		#endregion

		#region L_1_MinThk
		/// <summary>
		/// L_1_MinThk and L_2_MinThk are separate fields whose only difference is the digit.
		/// </summary>
		public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed;
		#endregion

		#region L_2_MinThk
		public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed;
		#endregion

		#region StdHeightOfSuperstructure
		public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed;
		#endregion

		#region Cb_LC
		/// <summary>
		/// Cb_LC and Cwp_LC are distinct from Cb and Cwp. The _LC segment marks a separate field.
		/// </summary>
		public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed;
		#endregion

		#region Cwp
		public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
		#endregion

		#region Cwp_LC
		public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed;
		#endregion
		#endregion

		#region HSR_Ch4_DesignLoads
		#region GetFromLocalStruct_X
		/// <summary>
		/// Design-load flags are named for reference coordinates X, Y and Z, centre-of-gravity
		/// coordinates XG, YG and ZG, and distributed-load XG, YG and ZG. ZG alone has two flags,
		/// one for a partly filled bulk cargo hold and one general. Their regions are labeled _1
		/// and _2, which the field names do not carry.
		/// </summary>
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed;
		#endregion
		#region GetFromLocalStruct_Y
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed;
		#endregion
		#region GetFromLocalStruct_Z
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed;
		#endregion
		#region GetFromLocalStruct_XG
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed;
		#endregion
		#region GetFromLocalStruct_YG
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed;
		#endregion
		#region GetFromLocalStruct_ZG_1
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed;
		#endregion
		#region GetFromLocalStruct_ZG_2
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed;
		#endregion
		#region GetFromLocalStruct_XG_DistributedLoad
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed;
		#endregion
		#region GetFromLocalStruct_YG_DistributedLoad
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed;
		#endregion
		#region GetFromLocalStruct_ZG_DistributedLoad
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed;
		#endregion
		#endregion

		#region HSR_Ch4_Sc2_MotionsAndAccelerations
		#region A0
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed;
		#endregion
		#region AHeave
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed;
		#endregion
		#region ASway
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed;
		#endregion
		#region ASurge
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed;
		#endregion
		#region Tp
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed;
		#endregion
		#region PitchLambda
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed;
		#endregion
		#region PitchAmplitude
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed;
		#endregion
		#region IsShipWithBilgeKeel
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed;
		#endregion
		#region FBK
		/// <summary>
		/// Two FBK flags, with and without bilge keel. They are separate from IsShipWithBilgeKeel
		/// and from IsNotShipWithBilgeKeel, which is declared further down in this group.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed;
		#endregion
		#region Kr
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed;
		#endregion
		#region IsFullLoadCondition
		/// <summary>
		/// The full-load, normal-ballast and heavy-ballast flags are independent. Nothing makes
		/// exactly one of them true.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed;
		#endregion
		#region IsNormalBallastCondition
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed;
		#endregion
		#region IsHeavyBallastCondition
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed;
		#endregion
		#region Tr
		/// <summary>
		/// Tr has two flags in separate regions, one ending RollPeriodFromGMAndKr and one ending
		/// RollPeriodSpecified.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed;
		#endregion

		#region Tr_OKRollPeriodSpecified
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed;
		#endregion

		#region RollAmplitude
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed;
		#endregion
		#region AX
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed;
		#endregion
		#region AY
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed;
		#endregion
		#region AZ
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed;
		#endregion
		#region R
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed;
		#endregion
		#region APitchX
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed;
		#endregion
		#region ARollY
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed;
		#endregion
		#region ARollZ
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed;
		#endregion
		#region APicthZ
		/// <summary>
		/// The stem is spelled APicthZ and must be written that way to compile.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed;
		#endregion
		#region IsNotShipWithBilgeKeel
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed;
		#endregion
		#region Ts
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed;
		#endregion
		#region GM
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed;
		#endregion
		#region FT
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed;
		#endregion
		#region ARoll
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed;
		#endregion
		#region APitch
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed;
		#endregion
		#region AXenv
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed;
		#endregion
		#region AYenv
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed;
		#endregion
		#region AZenv
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed;
		#endregion
		#region Fps
		/// <summary>
		/// Three Fps flags: Fatigue, BallastExchange and Extreme.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed;
		#endregion
		#region Ffa
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed;
		#endregion
		#region F_Vib
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed;
		#endregion
		#region F_R
		/// <summary>
		/// This F_R has the motions prefix. The F_R in the hull-girder group is a different field
		/// with its own tail.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed;
		#endregion
		#region F_L
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed;
		#endregion
		#region F_V
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed;
		#endregion
		#region AZenv_Pitch
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed;
		#endregion
		#region AZenv_Roll
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed;
		#endregion
		#region AX_U
		/// <summary>
		/// Three per-axis flags for deck cargo units. The AY_U tail is spelled EnvelopetRansverse
		/// and must be matched exactly.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
		#endregion
		#region AY_U
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
		#endregion
		#region AZ_U
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
		#endregion
		#region LoadCombinationFactors
		/// <summary>
		/// These two load-combination-factor flags are separate from the LCF table-rule flags at
		/// the top of the class.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed;
		#endregion
		#region Fr2
		/// <summary>
		/// Fr2 is declared before Fr1; they are independent fields.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed;
		#endregion
		#region Fr1
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed;
		#endregion
		#region AX_Param
		/// <summary>
		/// AX_Param and AY_Param are separate from AX and AY. No Param variant of AZ is declared.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed;
		#endregion
		#region AY_Param
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed;
		#endregion
        #endregion

        #region HSR_Ch4_Sc3_HullGirderLoads
        #region Mswh
        /// <summary>
        /// The hull-girder flags start here. Hogging and sagging still-water moments each get a
        /// separate flag.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;
		#endregion

		#region Msws
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;
		#endregion

		#region Mwvh
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;
		#endregion

		#region AFQ
		public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed;
		#endregion

		#region QWV
		/// <summary>
		/// The QWV positive and negative tails repeat on the Qwvpos and Qwvneg flags further down.
		/// The stem's letter case is what separates these fields.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed;
		#endregion

		#region Mwh
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed;
		#endregion

		#region IsSaggingCondition
		/// <summary>
		/// Condition flags cover sagging, hogging, intact, flooded and harbour. The IsNot and S or
		/// SD variants appear further down, and every one of them is a standalone field.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed;
		#endregion

		#region IsHoggingCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed;
		#endregion

		#region IsIntactCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed;
		#endregion

		#region IsFloodedCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed;
		#endregion

		#region IsHarbourCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed;
		#endregion

		#region Mwvs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed;
		#endregion

		#region IsNotHarbourCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed;
		#endregion

		#region Msw_Harbour
		/// <summary>
		/// Msw has three flags here (Harbour, SectionScantlings, Seagoing). The region label
		/// Msw_SectionScantlings is reused further down for a different, numbered set of fields.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed;
		#endregion

		#region Msw_SectionScantlings
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed;
		#endregion

		#region Msw_Seagoing
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed;
		#endregion

		#region Mwv
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed;
		#endregion

		#region QSW
		/// <summary>
		/// Six QSW flags: sagging and hogging, each plain, 2 and 3. Declaration order interleaves
		/// them, which has no effect.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed;
		#endregion

		#region IsSectionScantlings
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed;
		#endregion

		#region IsNotSectionScantlings
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed;
		#endregion

		#region Msw_SectionScantlings
		/// <summary>
		/// Numbered flags listed as OK6, OK5, OK2, OK3, OK4 and then plain OK. The stem is
		/// Msw_SectionScantlings_OK, not the Msw_OKSectionScantlings used above.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed;
		#endregion

		#region IsNotFloodedCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed;
		#endregion

		#region Cw_2024
		/// <summary>
		/// Cw, Fm, Fnlvh and Fnlvs each appear both with and without a numeric segment after the
		/// stem. The two spellings are different fields, and Fm also has Buckling and Max variants.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed;
		#endregion

		#region FBeta
		/// <summary>
		/// Three FBeta flags: two numbered strength variants and one fatigue variant.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed;
		#endregion

		#region Fsw
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed;
		#endregion

		#region Fm_2024
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed;
		#endregion

		#region Mswhmin
		/// <summary>
		/// The minimum still-water moments for hogging, sagging and harbour are three fields. The
		/// sagging tail is spelled Minumum.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed;
		#endregion

		#region Mswsmin
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed;
		#endregion

		#region Mswpmin
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed;
		#endregion

		#region Fqpos
		/// <summary>
		/// Fqpos and Fqneg are declared here, and their _Max and _Buckling variants later. That
		/// gives six independent fields across two stems.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed;
		#endregion

		#region Fqneg
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed;
		#endregion

		#region Qwvpos
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed;
		#endregion

		#region Qwvneg
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed;
		#endregion

		#region Qwvppos
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed;
		#endregion

		#region Ft1
		/// <summary>
		/// Ft1 and Ft2 and Mwt1 and Mwt2 are component flags, and Mwt is the whole. As fields they
		/// are not combined, so Mwt stays false until it is assigned itself.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed;
		#endregion

		#region Ft2
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed;
		#endregion

		#region Mwt1
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed;
		#endregion

		#region Mwt2
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed;
		#endregion

		#region Mwt
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed;
		#endregion

		#region MwvLC
		/// <summary>
		/// MwvLC has sagging and hogging flags, QwvLC has OK2 and OK1, and MwhLC and MwtLC have one
		/// each.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed;
		#endregion

		#region QwvLC
		public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed;
		#endregion

		#region MwhLC
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed;
		#endregion

		#region MwtLC
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed;
		#endregion

		#region IsHarbourSDCondition
		/// <summary>
		/// IsHarbourSDCondition, IsHarbourSCondition, IsFloodedSCondition and IsFloodedSDCondition
		/// sit apart from the plain IsHarbourCondition and IsFloodedCondition flags and do not feed
		/// them.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed;
		#endregion

		#region IsSeagoingExtremeCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed;
		#endregion

		#region IsHarbourSCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed;
		#endregion

		#region Fnlvh_2024
		/// <summary>
		/// The numbered Fnlvh has one flag, and the numbered Fnlvs has two (fatigue and strength).
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed;
		#endregion

		#region Fnlvs_2024
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed;
		#endregion

		#region IsFloodedSCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed;
		#endregion

		#region IsFloodedSDCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed;
		#endregion

		#region Fnlh
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed;
		#endregion

		#region IsTestingCondition
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed;
		#endregion

		#region Fm_Buckling
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed;
		#endregion

		#region C_V
		/// <summary>
		/// C_V, C_AV and C_AF are three separate factor flags with the same OKFactor tail.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed;
		#endregion

		#region C_AV
		public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed;
		#endregion

		#region C_AF
		public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed;
		#endregion

		#region Fm_Max
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed;
		#endregion

		#region Qsw_Min
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed;
		#endregion

		#region Fqs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed;
		#endregion

		#region Mst_Max
		/// <summary>
		/// Mst, Mst_P and their _Max variants are four fields. The Max ones are not derived from
		/// the others here.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed;
		#endregion

		#region MwtLC_Max
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed;
		#endregion

		#region MwvLCFA
		/// <summary>
		/// The region label reads MwvLCFA, but the fields use MwvLC_FA. The tail is spelled
		/// Assesment, and the S11A variant below is a further field.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed;
		#endregion

		#region MwvLC_FA_S11A
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed;
		#endregion

		#region Mst
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed;
		#endregion

		#region Mst_P
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed;
		#endregion

		#region Mst_P_Max
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed;
		#endregion

		#region Fqpos_Max
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed;
		#endregion

		#region Fqneg_Max
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed;
		#endregion

		#region Fqpos_Buckling
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed;
		#endregion

		#region Fqneg_Buckling
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed;
		#endregion

		#region AddHullGirderLoadToList
		/// <summary>
		/// AddHullGirderLoadToList has no _OK segment. No list is held in this class; this is only
		/// a bool.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed;
		#endregion

		#region F_R
		public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed;
		#endregion

		#region Cw
		/// <summary>
		/// The Cw flags are listed 2 before 1 and are independent of the numbered Cw flag above.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed;
		#endregion

		#region Fx
		/// <summary>
		/// Fx has a fatigue flag and a strength flag.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed;
		#endregion

		#region XPrime_Vwsf
		/// <summary>
		/// The XPrime flags split by load type and by fatigue or strength. The Hwbm tail is spelled
		/// XProme.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed;
		#endregion

		#region XPrime_Vwbm
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed;
		#endregion

		#region XPrime_Wtm
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed;
		#endregion

		#region XPrime_Hwbm
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed;
		#endregion

		#region Qwvh
		/// <summary>
		/// Qwvh and Qwvs end WaveShearForceHogging and WaveShearForceSagging, unlike the positive
		/// and negative tails of Qwvpos and Qwvneg.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed;
		#endregion

		#region Qwvs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed;
		#endregion

		#region VSF_Aft
		/// <summary>
		/// The aft, mid and fore wave shear force flags are three independent fields.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed;
		#endregion

		#region VSF_Mid
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed;
		#endregion

		#region VSF_Fore
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed;
		#endregion

		#region Fax_WaveShearForce
		/// <summary>
		/// Fax, Ffx and Fmx each exist with a _WaveShearForce segment here and without it further
		/// down. The two spellings are separate fields.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed;
		#endregion

		#region Ffx_WaveShearForce
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed;
		#endregion

		#region Fmx_WaveShearForce
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed;
		#endregion

		#region Fnlvh
		/// <summary>
		/// Fnlvh has fatigue and strength flags; the fatigue tail is spelled Fatigueh.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatiguehAssessment_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed;
		#endregion

		#region Fnlvs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed;
		#endregion

		#region Fm
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed;
		#endregion

		#region Mwh_Max
		/// <summary>
		/// Mwh_Max and Mwh_Aft are separate from Mwh. The Aft tail mentions torsional in a
		/// horizontal-moment stem, and it must be matched as written.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_Max_OKMaxHorizontalWaveBendingMoment_Executed;
		#endregion

		#region Mwh_Aft
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_Aft_OKAftTorsionalWaveBendingMoment_Executed;
		#endregion

		#region Fax
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed;
		#endregion

		#region Fmx
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed;
		#endregion

		#region Ffx
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed;
		#endregion

		#region VSFpos
		/// <summary>
		/// VSFpos and VSFneg are separate from VSF_Aft, VSF_Mid and VSF_Fore.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSFpos_OKWaveShearForce_Executed;
		#endregion

		#region VSFneg
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSFneg_OKWaveShearForce_Executed;
		#endregion
		#endregion

		#region HSR_Ch4_Sc4_LoadCases
		#region CXG
		/// <summary>
		/// Most load-case coefficient stems come in pairs, one ending LCF and one LCFFatigue. CWH
		/// has a third flag ending LCFStrength.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed;
		#endregion

		#region CXP
		public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed;
		#endregion

		#region CXS
		public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed;
		#endregion

		#region CYG
		public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed;
		#endregion

		#region CYR
		public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed;
		#endregion

		#region CYS
		public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed;
		#endregion

		#region CZP
		public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed;
		#endregion

		#region CZH
		public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed;
		#endregion

		#region CZR
		public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed;
		#endregion

		#region CWV
		public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed;
		#endregion

		#region CWH
		public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFStrength_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed;
		#endregion

		#region IsAbaftOfAmidships
		/// <summary>
		/// The amidships flags (abaft, forward, not forward) are independent.
		/// IsNotForwardOfAmidships is not derived from the other two.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed;
		#endregion

		#region IsForwardOfAmidships
		public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed;
		#endregion

		#region CQW
		public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed;
		#endregion

		#region IsNotForwardOfAmidships
		public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed;
		#endregion

		#region LC
		/// <summary>
		/// LC has two flags, numbered 2 and 1. LC_Enum further down is a different stem.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
		#endregion

		#region Flp
		/// <summary>
		/// Flp has one flag here. The OST and OSA torsional Flp flags further down sit in regions
		/// labeled CXG_MwvLC.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed;
		#endregion

		#region CWT
		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
		#endregion

		#region IsLoadCaseHSM_1
		/// <summary>
		/// The per-case load-case flags cover HSM and HSA and FSM with _1 and _2, and BSR, BSP, OST
		/// and OSA with 1P, 2P, 1S and 2S.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed;
		#endregion

		#region IsLoadCaseHSM_2
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed;
		#endregion

		#region IsLoadCaseHSA_1
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed;
		#endregion

		#region IsLoadCaseHSA_2
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed;
		#endregion

		#region IsLoadCaseFSM_1
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed;
		#endregion

		#region IsLoadCaseFSM_2
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed;
		#endregion

		#region IsLoadCaseBSR_1P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed;
		#endregion

		#region IsLoadCaseBSR_2P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed;
		#endregion

		#region IsLoadCaseBSR_1S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed;
		#endregion

		#region IsLoadCaseBSR_2S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed;
		#endregion

		#region IsLoadCaseBSP_1P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed;
		#endregion

		#region IsLoadCaseBSP_2P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed;
		#endregion

		#region IsLoadCaseBSP_1S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed;
		#endregion

		#region IsLoadCaseBSP_2S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed;
		#endregion

		#region IsLoadCaseOST_1P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed;
		#endregion

		#region IsLoadCaseOST_2P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed;
		#endregion

		#region IsLoadCaseOST_1S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed;
		#endregion

		#region IsLoadCaseOST_2S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed;
		#endregion

		#region IsLoadCaseOSA_1P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed;
		#endregion

		#region IsLoadCaseOSA_2P
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed;
		#endregion

		#region IsLoadCaseOSA_1S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed;
		#endregion

		#region IsLoadCaseOSA_2S
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed;
		#endregion

		#region IsLoadCaseBSR
		/// <summary>
		/// The aggregate load-case flags, including IsLoadCaseBSRorBSP, are not computed from the
		/// numbered ones. Each must be assigned on its own.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed;
		#endregion

		#region IsLoadCaseBSP
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed;
		#endregion

		#region IsLoadCaseBSRorBSP
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed;
		#endregion

		#region IsLoadCaseHSM
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed;
		#endregion

		#region IsLoadCaseHSA
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed;
		#endregion

		#region IsLoadCaseFSM
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed;
		#endregion

		#region IsLoadCaseOST
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed;
		#endregion

		#region IsLoadCaseOSA
		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed;
		#endregion

		#region IsStaticLoadScenario
		public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed;
		#endregion
		#region CXG_MwvLC
		/// <summary>
		/// Both regions here are labeled CXG_MwvLC, yet they hold Flp flags for OST and OSA. The
		/// field names are what code uses.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed;
		#endregion
		#region CXG_MwvLC
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed;
		#endregion

		#region LC_Enum
		public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed;
		#endregion

		#region TR_NonDim
		/// <summary>
		/// TR_NonDim is independent of the Tr roll-period flags in the motions group.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed;
		#endregion
		#endregion
		#region HSR_Ch4_Sc5_ExternalPressure_ExternalPressureCoefficients
		#region A_Coeff
		/// <summary>
		/// The coefficient flags A to E each have seven load-case suffixes. They lack the HSR
		/// prefix that their region label shows.
		/// </summary>
		public bool ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed;
		public bool ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed;
		public bool ExternalPressure_Coefficients_A_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed;
		public bool ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed;
		public bool ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed;
		#endregion
		#region B_Coeff
		public bool ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed;
		public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed;
		public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed;
		public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed;
		public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed;
		#endregion
		#region C_Coeff
		public bool ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed;
		public bool ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed;
		public bool ExternalPressure_Coefficients_C_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed;
		public bool ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed;
		public bool ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed;
		#endregion
		#region D_Coeff
		public bool ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed;
		public bool ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed;
		public bool ExternalPressure_Coefficients_D_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed;
		public bool ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed;
		public bool ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed;
		#endregion
		#region E_Coeff
		public bool ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed;
		public bool ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed;
		public bool ExternalPressure_Coefficients_E_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed;
		public bool ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed;
		public bool ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed;
		#endregion
		#region Lref
		/// <summary>
		/// Lref has six flags, with HSM and FSM combined into one HSMFSM suffix.
		/// </summary>
		public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed;
		public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed;
		public bool ExternalPressure_Coefficients_Lref_OKOST_Executed;
		public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed;
		public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed;
		#endregion
		#region F_Coeff
		/// <summary>
		/// F, G and H each have three flags: OST, OSA, and one combined HSMFSMHSABSPBSR suffix.
		/// </summary>
		public bool ExternalPressure_Coefficients_F_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed;
		#endregion
		#region G_Coeff
		public bool ExternalPressure_Coefficients_G_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed;
		#endregion
		#region H_Coeff
		public bool ExternalPressure_Coefficients_H_Coeff_OKOST_Executed;
		public bool ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed;
		public bool ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed;
		#endregion
		#endregion

		#region HSR_Ch6_Sc8_Superstructure
		#region HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck
		/// <summary>
		/// Most superstructure flags below drop the _OK segment. Names are copied exactly as
		/// declared, including Superstucture and Internall.
		/// </summary>
		public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed;
		#endregion
		#region theT_Net_Min_Any_Superstructure_End
		public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed;
		#endregion
		#region theT_Net_Min_Any_Superstructure_End
		/// <summary>
		/// The region label above names a superstructure end, but the field inside is the Dll flag.
		/// </summary>
		public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed;
		#endregion
		#region T_Net_Min_SuperstructureYieldingCheck
		public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed;
		#endregion
		#region MinNetThicknessOfSuperstructureInternallWall
		public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed;
		#endregion
		#region H_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode
		public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed;
		#endregion
		#region IsSuperstructureSide
		/// <summary>
		/// This IsSuperstructureSide has the Ch6 superstructure prefix and no _OK. It is separate
		/// from the external-pressure flag with the same stem.
		/// </summary>
		public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed;
		#endregion
		#region IsSuperstructureFrontAftBhd
		public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed;
		#endregion
		#region Z_Min_Net_SuperstructureYieldingCheck
		public bool HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed;
		#endregion
		#region IsDeckhouseSide
		public bool HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed;
		#endregion
		#region FactorForSuperstucturePlating
		public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed;
		#endregion
		#region FactorForSuperstuctureStiffeners
		public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed;
		#endregion
		#endregion

		#region OBBEBEX_Pt5_Ch2_S11A
		#region OBBEBEX_Check_Parameter
		/// <summary>
		/// The section-numbered flags in this group use no _OK segment. Each name repeats its group
		/// prefix in the middle.
		/// </summary>
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_SecX_Y_A_A
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_2_CWL
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_2
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_3_Fbow
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_3_FNL
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_3_CM
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_3
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_4_BaseQwv
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_4
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_4_QwvHog
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec3_2_2_4_QwvSag
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec2_2_3_SigHG
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec2_2_3_TauHG
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec4_2_4_1
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec4_2_4_2_Gamma
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec4_2_4_2_Perm
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed;
		#endregion
		#region OBBEBEX_PT5_CH2_Sec4_2_2
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed;
		#endregion
		#endregion

		#region Material
		#region Material_MaterialFactor_K
		/// <summary>
		/// MaterialFactor_K ends in _OK, while SteelGradeFormYield does not.
		/// </summary>
		public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;
		#endregion

		#region Material_SteelGradeFormYield
		public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;
		#endregion
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces
		#region Slope
		/// <summary>
		/// The internal-pressure flags start here. Most have a stem and an _OK tail that names what
		/// each rule computes.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed;
		#endregion
		#region Bh
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed;
		#endregion
		#region HC
		/// <summary>
		/// HC has a flag for bulk loaded to the upper deck and one for heavy bulk not loaded to it.
		/// The HC_OKPartiallyFilled and HC_OKFullCargoHold flags are declared much further down.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed;
		#endregion
		#region HC_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed;
		#endregion

		#region HC_CL_Pfch_OK0
		/// <summary>
		/// The two HC_CL_Pfch flags are named for the sign of H1: less than zero, or greater than
		/// or equal to zero. They are still independent fields.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed;
		#endregion

		#region HC_CL_Pfch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed;
		#endregion

		#region H11_Pfch_OK
		/// <summary>
		/// The Pfch flags for H11, H22, B2 and H1 are declared here. H2_Pfch appears much later,
		/// away from this run.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed;
		#endregion

		#region H22_Pfch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed;
		#endregion

		#region B2_Pfch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed;
		#endregion

		#region H1_Pfch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed;
		#endregion

		#region Bib
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed;
		#endregion

		#region ZTop
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed;
		#endregion

		#region RhoL
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed;
		#endregion

		#region Kc2
		/// <summary>
		/// The region is labeled Kc2, but the field is Kc_OKCoefficient2.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed;
		#endregion

		#region Kc
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed;
		#endregion

		#region ZB0
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed;
		#endregion

		#region Hair_OKFatigue
		/// <summary>
		/// Hair has a fatigue flag and a plain flag, in separate regions.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed;
		#endregion

		#region Hair_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed;
		#endregion

		#region HDB_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed;
		#endregion

		#region Lh
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed;
		#endregion

		#region Ppv_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed;
		#endregion

		#region IsDryBulkCargoExecuted
		/// <summary>
		/// The region label ends in Executed, but the field is IsDryBulkCargo_OK_Executed.
		/// IsNotDryBulkCargo comes later.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed;
		#endregion

		#region P_Ls_ST_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed;
		#endregion

		#region S0_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed;
		#endregion

		#region VTS_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed;
		#endregion

		#region HHPU_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed;
		#endregion

		#region HHPL_OK_2
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed;
		#endregion

		#region HHPL_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed;
		#endregion

		#region Fch1_DryBulkCargoStaticPressure
		/// <summary>
		/// This flag and the next one both sit in regions labeled Fch1_DryBulkCargoStaticPressure.
		/// The fields are the numbered and unnumbered Pbs flags.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed;
		#endregion

		#region Fch1_DryBulkCargoStaticPressure
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed;
		#endregion

		#region DryBulkCargoDynamicPressure
		/// <summary>
		/// Both Pbd flags share one region label, but their tails differ.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed;
		#endregion

		#region DryBulkCargoDynamicPressure
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed;
		#endregion

		#region Fch1_DryBulkCargoStaticShearLoad_SSBase
		/// <summary>
		/// PcsSSBase, the two PcsS flags and the two PcwS flags are five separate fields. Region
		/// labels with holder in them wrap ordinary flags.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed;
		#endregion

		#region IsLiquidLoad_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed;
		#endregion

		#region IsBallastWaterExchange_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed;
		#endregion

		#region D_0_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed;
		#endregion

		#region PcwS_OK_holder
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed;
		#endregion

		#region PcwS
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed;
		#endregion

		#region Fch1_DryBulkCargoStaticShearLoad_holder
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed;
		#endregion

		#region Fch1_DryBulkCargoStaticShearLoad
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed;
		#endregion

		#region IsCorrugated_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed;
		#endregion

		#region IsForemostTransverseCorrugatedBulkhead_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed;
		#endregion

		#region IsBoundaryOfCompartmentIntendedToCarryLiquids
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed;
		#endregion

		#region Permeability
		/// <summary>
		/// Permeability has BulkAndIron and Specified flags. IsNotPermeabilitySpecified is a third,
		/// unlinked field.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed;
		#endregion

		#region Permeability    2
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed;
		#endregion

		#region IsPrescriptiveRuleRequirements
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed;
		#endregion

		#region IsNotCargoHoldLoadedToUpperDeck
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed;
		#endregion

		#region IsNotPermeabilitySpecified
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed;
		#endregion

		#region IsCargoIronOre
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed;
		#endregion

		#region IsNotLongitudinalStiffener_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed;
		#endregion

		#region IsTransverseBulkhead_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed;
		#endregion

		#region IsLongitudinalBulkhead_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed;
		#endregion

		#region IsSlopedUpperStool_OK
		/// <summary>
		/// The region is labeled IsSlopedUpperStool_OK, but the field ends in StoolPlate.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed;
		#endregion

		#region IsCargoHoldFilledToTheTopOfTheHatchCoaming
		/// <summary>
		/// The filled-to-hatch-coaming pair are independent fields.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed;
		#endregion

		#region IsSloped
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed;
		#endregion

		#region IsUpperStoolPlate
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed;
		#endregion

		#region I_Pressure_OKLiquidCargoBallastWaterExchange
		/// <summary>
		/// Four PInternalPressure flags (ballast water exchange, extreme seagoing, dry bulk extreme
		/// sea, empty hold) plus IsNotInternalPressure. That last one is in a region labeled
		/// I_Pressure_OKElse.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed;
		#endregion

		#region I_Pressure_OKLiquidCargoExtremeSeagoing
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed;
		#endregion

		#region I_Pressure_OKDryBulkCargoExtremeSea
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed;
		#endregion

		#region I_Pressure_OKEmptyHold
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed;
		#endregion

		#region I_Pressure_OKElse
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed;
		#endregion

		#region ZTopsideBottom_OK
		/// <summary>
		/// ZTopsideBottom has a plain flag and a longer-tailed one whose tail names double-bottom
		/// height.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed;
		#endregion

		#region ZTopsideBottom_OK_2
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed;
		#endregion

		#region IsHopperTankTop_OK_2
		/// <summary>
		/// The region label ends in _2, but the field is plain IsHopperTankTop_OK.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed;
		#endregion

		#region IsTopsideTankBottomPlate_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed;
		#endregion

		#region IsVerticalUpperStoolPlate_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed;
		#endregion

		#region IsLowerStoolPlate_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed
		/// <summary>
		/// IsSeaEmptyOrNone and IsNotSeaEmptyOrNone are separate fields.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed;
		#endregion

		#region IsNotSeaEmptyOrNone_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed;
		#endregion

		#region IsNotTakingBallastInNormalBallastCondition_OK
		/// <summary>
		/// The two not-taking-ballast flags for the normal and heavy ballast conditions are
		/// declared apart.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed;
		#endregion

		#region IsWaterBallast_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed;
		#endregion

		#region IsDryBulkCargo_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed;
		#endregion

		#region IsLiquidLoad
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed;
		#endregion

		#region IsNotTakingBallastInHeavyBallastCondition
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed;
		#endregion

		#region IsSegmentWatertight
		/// <summary>
		/// The watertight-segment and open-segment flags are independent; both can be false.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed;
		#endregion

		#region IsSegmentOpen
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed;
		#endregion

		#region PanelAngle
		/// <summary>
		/// PanelAngle and the three GetPanelAlpha flags have no _OK segment. The 90 and 0 variants
		/// are separate from the Value one.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed;
		#endregion

		#region GetPanelAlpha_Value
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed;
		#endregion

		#region GetPanelAlpha_90
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed;
		#endregion

		#region GetPanelAlpha_0
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed;
		#endregion

		#region IsBallastTank_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed;
		#endregion

		#region IsTransverseStiffener_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed;
		#endregion

		#region IsHatchCoaming_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed;
		#endregion

		#region IsBulkCargoHold_OK
		/// <summary>
		/// The bulk-cargo-hold pair and the IsCargoHold flag further down are all separate fields.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed;
		#endregion

		#region I_P_StaticPressure_OKLiquidCargoTestingAndOverfilling
		/// <summary>
		/// Five static internal-pressure flags: liquid testing and overfilling, liquid harbour S,
		/// dry bulk harbour S, flooded, and empty hold. The set differs from the four dynamic
		/// PInternalPressure flags above.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed;
		#endregion

		#region I_P_StaticPressure_OKLiquidCargoHarbourS
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed;
		#endregion

		#region I_P_StaticPressure_OKDryBulkCargoHarbourS
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed;
		#endregion

		#region I_P_StaticPressure_OKFlooded
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed;
		#endregion

		#region I_P_StaticPressure_OKEmptyHold
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed;
		#endregion

		#region ZDeckHatch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed;
		#endregion

		#region BreadthOfHatch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed
		/// <summary>
		/// The horizontal and vertical corrugation flags are independent of IsCorrugated and of
		/// each other.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed;
		#endregion

		#region IsVerticallyCorrugated_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed;
		#endregion

		#region M_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed;
		#endregion

		#region IsVerticalTransverseUpperStoolPlate_OK
		/// <summary>
		/// Several stool-plate flags follow: vertical transverse upper, transverse upper, upper
		/// bottom, lower top and zero-pressure lower top. Each is standalone.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed;
		#endregion

		#region IsTransverseUpperStool_OK2
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed;
		#endregion

		#region IsTransverseUpperStoolBottomPlate_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed;
		#endregion

		#region IsTransverseLowerStoolTopPlate_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed;
		#endregion

		#region IsZeroPressureForLowerStoolTopPlate_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed;
		#endregion

		#region IsTopOfTank_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed;
		#endregion

		#region IsCargoTank
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed;
		#endregion

		#region Full_L
		/// <summary>
		/// Full_L and Full_T each have four flags: cargo or other, with and without Fatigue.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed;
		#endregion

		#region Full_T
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed;
		#endregion

		#region P_Drop_2
		/// <summary>
		/// P_Drop_2 is declared here and P_Drop_1 much later; both share the OKOverpressure tail.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed;
		#endregion

		#region Pld_OKOpenSegment
		/// <summary>
		/// The two Pld flags sit in regions with the same label. One ends OpenSegment; the
		/// Pld_Param flag is declared later and is a third field.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed;
		#endregion

		#region Pld_OKOpenSegment
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed;
		#endregion

		#region P_Ls_1_OKNormalOperationCargoTanks
		/// <summary>
		/// P_Ls_1 to P_Ls_4 each have a plain flag and a _Param flag, declared in different places.
		/// The region labeled P_Ls_2_OKNotBallastTank holds IsNotBallastTank instead.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed;
		#endregion

		#region Ztk_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed;
		#endregion

		#region P_Fs_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed;
		#endregion

		#region P_Ls_3_OKHarbourCargoTanks
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed;
		#endregion

		#region P_Ls_2_OKNotBallastTank
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed;
		#endregion

		#region P_Ls_2_OKBallastWaterExchangeFlowThrough
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed;
		#endregion

		#region GenerateLiquidPressure
		/// <summary>
		/// The region is labeled GenerateLiquidPressure, but the field is the ReferencePoint flag.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed;
		#endregion

		#region F_Slh_Param_OK
		/// <summary>
		/// The sloshing flags cover the coefficient, longitudinal, transverse, minimum, girder and
		/// web-frame pressures, and the length, breadth and alpha factors.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed;
		#endregion

		#region P_Slh_Lng_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed;
		#endregion

		#region P_Slh_T_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed;
		#endregion

		#region P_Slh_Min_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed;
		#endregion

		#region P_Slh_Grd_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed;
		#endregion

		#region P_Slh_Wf_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed;
		#endregion

		#region L_Slh_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed;
		#endregion

		#region Alpha_WT_OKTransverseWashBhdCoefficientSloshing
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed;
		#endregion

		#region Alpha_Wf_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed;
		#endregion

		#region F_Wf_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed;
		#endregion

		#region L_Slh_OK

		/// <summary>
		/// This breadth flag sits in a second region labeled L_Slh_OK, the same label used for the
		/// length flag.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed;
		#endregion

		#region Alpha_WL_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed;
		#endregion

		#region Alpha_Grd_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed;
		#endregion

		#region F_Grd_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed;
		#endregion

		#region H2_Pfch_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed;
		#endregion

		#region F_Dc_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed;
		#endregion

		#region K_C_F_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed;
		#endregion

		#region P_Bs_Trvbhd_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed;
		#endregion

		#region F_Bs_Trvbhd_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed;
		#endregion

		#region P_R_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed;
		#endregion

		#region F_R_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed;
		#endregion

		#region HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed
		/// <summary>
		/// IsFlooded here is separate from the hull-girder IsFloodedCondition flags.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed;
		#endregion

		#region IsLiquidCargo_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed;
		#endregion

		#region I_PDeckDistributedLoad
		/// <summary>
		/// The internal deck and distributed-load flags use the same tails as their
		/// external-pressure counterparts. The prefix tells them apart.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed;
		#endregion

		#region I_P_DistributedLoad
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
		#endregion

		#region Pls_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed;
		#endregion

		#region IsTankForLiquifiedGas_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed;
		#endregion

		#region ZST_FromTable
		/// <summary>
		/// ZST_FromTable is separate from the testing-load-height table-rule flags at the top.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed;
		#endregion

		#region I_P_0
		/// <summary>
		/// P_0BasicStaticPressure has no _OK segment before its tail.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed;
		#endregion

		#region P_Ls_4
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed;
		#endregion

		#region H_Fs_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed;
		#endregion

		#region P_Int_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed;
		#endregion

		#region P_Drop_1_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed;
		#endregion

		#region H_Drop_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed;
		#endregion

		#region IsCargoHold_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed;
		#endregion

		#region ZBulkheadDeck_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed;
		#endregion

		#region P_Fs_Param_OK
		/// <summary>
		/// The _Param flags from here on are separate from the plain flags with the same stems.
		/// Setting one does not set the other.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed;
		#endregion

		#region P_Ls_1_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed;
		#endregion

		#region Pld_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed;
		#endregion

		#region P_Ls_3_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed;
		#endregion

		#region P_Ls_4_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed;
		#endregion

		#region Pls_Param_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed;
		#endregion

		#region DensityForLiquidPressure_LiquidPressure_OK
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed;
		#endregion
		#region HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OK
		/// <summary>
		/// A harbour cargo-tank flag with an extra GasTypeAB_LBHD segment. It is distinct from the
		/// P_Ls_3 plain and _Param flags.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed;
		#endregion
		#endregion
		#region UtilityMethodsPrescriptive
		#region UtilityMethodsPrescriptive_PlateLocation
		/// <summary>
		/// The prescriptive utility flags are named for location, initialization and classification
		/// rules. Only some end in _OK.
		/// </summary>
		public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk
		public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK
		/// <summary>
		/// The four Initialize flags name different buckling setups and are independent.
		/// </summary>
		public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK
		public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK
		public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK
		public bool UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_StiffenerLocation_OK
		public bool UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_PressureFromOneSideOnly_OK
		public bool UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_IsTankIntendedForPressure_OK
		public bool UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_IsBulkCarrier
		public bool UtilityMethodsPrescriptive_IsBulkCarrier_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_PMS_CSplateMinNetThickness
		public bool UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_BulkheadPlateLocation
		public bool UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed;
		#endregion

		#region UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother
		/// <summary>
		/// The tail is spelled Proerties and must be copied exactly.
		/// </summary>
		public bool UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother_Executed;
		#endregion
		#region UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator
		/// <summary>
		/// The _RC variant is separate from the plain PMSLocation flag above.
		/// </summary>
		public bool UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator_Executed;
		#endregion

		#endregion

		#region HSR_Ch8_Sc3_PrescriptiveBucklingRequirements
		#region HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OK
		/// <summary>
		/// The buckling flags here have long descriptive tails, and one names a 0p7Z1 threshold in
		/// its stem.
		/// </summary>
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;
		#endregion

		#region HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed;
		#endregion

		#region HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OK
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed;
		#endregion

		#region HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed;
		#endregion

		#endregion

		#region StrengthCarachteristics_Ch5_Sec1
		#region StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine
		/// <summary>
		/// The group prefix is spelled StrengthCarachteristics; none of its flags has _OK.
		/// </summary>
		public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed;
		#endregion

		#region StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine
		public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed;
		#endregion
		#region StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom
		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed;
		#endregion
		#region StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck
		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed;
		#endregion
		#endregion

		#region UtilityMethods
		#region UtilityMethods_IsInnerBottomPlating_OK
		/// <summary>
		/// The UtilityMethods flags are separate from the UtilityMethodsPrescriptive group above.
		/// </summary>
		public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;
		#endregion

		#region UtilityMethods_IsInnerSidePlate_OK_Executed
		public bool UtilityMethods_IsInnerSidePlate_OK_Executed;
		#endregion
		#region UtilityMethods_IsSideShellPlating_OK_Executed
		public bool UtilityMethods_IsSideShellPlating_OK_Executed;
		#endregion
		#endregion

		#region HSR_CommonValues
		#region CommonValues
		/// <summary>
		/// A single CommonValues flag under its own double region.
		/// </summary>
		public bool HSR_CommonValues_CommonValues_Executed;
		#endregion
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_IsBottomSlammingApplicable
		/// <summary>
		/// The bottom-slamming flags cover applicability, coefficients, distances, draught,
		/// pressures and PSM requirements.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_IsBottomSlammingApplicable_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_1_Bs
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_1_Bs_OKCoefficientBottomSlammingPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_2_Bs
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_2_Bs_OKCoefficientBottomSlammingPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_1_Bs
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_1_Bs_OKMinDistanceFromF_E_BottomSlammingPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_B_B_Bs
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_B_B_Bs_OKBottomBreadth_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_T_F_Bs
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_T_F_Bs_OKDesignSlammingDraught_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_Bs
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_Bs_OKDistanceFromF_E_BottomSlammingPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_OKBottomSlammingPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_NB_Red
		/// <summary>
		/// The tail ends with a double underscore before Executed, and that underscore is part of
		/// the name.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_NB_Red_OKReducedBottomSlammingPressureBallastCond__Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_HeightOfBottomSlammingAreaMm
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_HeightOfBottomSlammingAreaMm_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_InclOffshore
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_InclOffshore_OKReducedBottomSlammingPressureIncludingOffshore__Executed;
		#endregion

		#region AdditionalPSMBottomSlammingPressureY
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_PSM_Bs_OKBottomSlammingPSMPressure_Executed;
		#endregion

		#region AdditionalPSMBottomSlammingMinimumEffectiveShearArea
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Ashr_Min_PSM_Bs_OKBottomSlammingPSMMinimumEffectiveShearArea_Executed;
		#endregion

		#region AdditionalPSMBottomSlammingShearForceDistributionFactor
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_F_Shr_PSM_Bs_OKBottomSlammingPSMShearForceDistributionFactor_Executed;
		#endregion

		#region AdditionalPSMMinNetThickness
		/// <summary>
		/// The stem contains Tw__ with a double underscore.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Tw__Min_Net_PSM_Bs_OKBottomSlammingPSMTwMinNetThickness_Executed;
		#endregion
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming
		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_IsSternSlammingApplicable
		/// <summary>
		/// The stern-slamming flags cover applicability, acceleration, distance, coefficient and
		/// pressures.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_IsSternSlammingApplicable_Executed;
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_A_0_Ss
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_A_0_Ss_OKAccelerationParamterSternSlamming_Executed;
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_H_0_Ss
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_H_0_Ss_OKVert_Dist_SternSlamming_Executed;
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_C_Ss
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_C_Ss_OKCoefficientSternSlamming_Executed;
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_SS
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_SS_OKSternSlammingPressure_Executed;
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_X_Ss
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_X_Ss_OKDistanceFromAESternSlamming_Executed;
		#endregion

		#region OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_PSM_Sl
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_PSM_Sl_OKSternSlammingPSMPressure_Executed;
		#endregion

		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A1
		/// <summary>
		/// K_A1, K_A2 and K_A are three fields; K_A is not combined from the other two here.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A1_OKCoefficientPlateRequirement_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A2
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A2_OKCoefficientPlateRequirement_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A_OKCoefficientPlateRequirement_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_Min_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_Min_Bi_OKPlateThicknessRequirementBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_W_Min_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_W_Min_Bi_OKWebThicknessRequirementBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Pl_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Pl_Bi_OKBendingMomentFactorBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Pl_Min_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Pl_Min_Bi_OKMinimumNetPlasticSectionModulusBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_N_SEndFixationFactorImpactLoads
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_N_SEndFixationFactorImpactLoads_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_IsBowImpactApplicable
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec3_SternSlamming_C_FAndOmega
		/// <summary>
		/// The region labels below mention stern slamming, but the fields inside are bow-impact
		/// flags.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_F_Bi_OKCoefficientBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec3_SternSlamming_GammaAndS_FMin1
		/// <summary>
		/// Gamma_Bi has two flags, one ending BowDoor; the regions are labeled FMin1 and FMin2.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Gamma_Bi_OKCoefficientBowImpactBowDoor_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec3_SternSlamming_GammaAndS_FMin2
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Gamma_Bi_OKCoefficientBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_H_0_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_H_0_Bi_OKVert_Dist_BowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_Bi_OKCoefficientBowImpact_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_FB_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_FB_Bi_OKBowImpactPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_PSM_Bi + MELVENIX_Pt3_Ch10_S1_BowImpact_AdditionalPSM_P_PSM_Bi
		/// <summary>
		/// The region label joins two names with a plus sign, which regions allow, yet only one
		/// field is inside.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_PSM_Bi_OKBowImpactPSMPressure_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Shr_PSM_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Shr_PSM_Bi_OKBowImpactPSMShearForceDistributionFactor_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Bdg_PSM_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Bdg_PSM_Bi_OKBowImpactPSMBendingMomentFactor_Executed;
		#endregion



		#region MELVENIX_Pt3_Ch10_Sec1_BowImpact_MELVENIX_Pt3_Ch10_S1_BowImpact_AdditionalPSM_Z_Min_PSM_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Min_PSM_Bi_OKBowImpactPSMMinimumElasticSectionModulus_Executed;
		#endregion

		#region MELVENIX_Pt3_Ch10_S1_BowImpact_BowDoorAdditionalPSM_Ashr_Min_PSM_Bi
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Ashr_Min_PSM_Bi_OKBowImpactPSMMinimumEffectiveShearArea_Executed;
		#endregion

		#region fill default value to Member
		/// <summary>
		/// The region label speaks of filling a default value, but the field is only the
		/// F_R_BowDoor bool.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_R_BowDoor_OK_Executed;
		#endregion
		#endregion

		#region HSR_TotalCorrosionAddition
		#region HSR_TotalCorrosionAddition_GetPlate_TC
		/// <summary>
		/// The corrosion-addition flags have no _OK except the two GetAppliedCorrAdd ones.
		/// </summary>
		public bool HSR_TotalCorrosionAddition_GetPlate_TC_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_GetStiffener_TC
		public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_GetGrossThickness
		public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_Get_TC1side
		public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_Get_TC1sideS11A
		/// <summary>
		/// Get_TC1sideS11A is separate from Get_TC1side.
		/// </summary>
		public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_GetGrossRequiredThickness
		public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_GetMax_TC
		public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK
		public bool HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed;
		#endregion

		#region HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK
		public bool HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed;
		#endregion
		#endregion

		#region LoadCalculationFactors

		#region LoadCalculationFactors_C_WV_0
		/// <summary>
		/// C_WV_0, C_QW_0, C_WH_0 and C_WT_0 each carry the same seven load-case suffixes as the
		/// external-pressure coefficient families.
		/// </summary>
		public bool LoadCalculationFactors_C_WV_0_OKOSA_Executed;
		public bool LoadCalculationFactors_C_WV_0_OKOST_Executed;
		public bool LoadCalculationFactors_C_WV_0_OKBSP_Executed;
		public bool LoadCalculationFactors_C_WV_0_OKBSR_Executed;
		public bool LoadCalculationFactors_C_WV_0_OKHSA_Executed;
		public bool LoadCalculationFactors_C_WV_0_OKFSM_Executed;
		public bool LoadCalculationFactors_C_WV_0_OKHSM_Executed;
		#endregion

		#region LoadCalculationFactors_C_QW_0
		public bool LoadCalculationFactors_C_QW_0_OKOSA_Executed;
		public bool LoadCalculationFactors_C_QW_0_OKOST_Executed;
		public bool LoadCalculationFactors_C_QW_0_OKBSP_Executed;
		public bool LoadCalculationFactors_C_QW_0_OKBSR_Executed;
		public bool LoadCalculationFactors_C_QW_0_OKHSA_Executed;
		public bool LoadCalculationFactors_C_QW_0_OKFSM_Executed;
		public bool LoadCalculationFactors_C_QW_0_OKHSM_Executed;
		#endregion

		#region LoadCalculationFactors_C_WH_0
		public bool LoadCalculationFactors_C_WH_0_OKOSA_Executed;
		public bool LoadCalculationFactors_C_WH_0_OKOST_Executed;
		public bool LoadCalculationFactors_C_WH_0_OKBSP_Executed;
		public bool LoadCalculationFactors_C_WH_0_OKBSR_Executed;
		public bool LoadCalculationFactors_C_WH_0_OKHSA_Executed;
		public bool LoadCalculationFactors_C_WH_0_OKFSM_Executed;
		public bool LoadCalculationFactors_C_WH_0_OKHSM_Executed;
		#endregion

		#region LoadCalculationFactors_C_WT_0
		public bool LoadCalculationFactors_C_WT_0_OKOSA_Executed;
		public bool LoadCalculationFactors_C_WT_0_OKOST_Executed;
		public bool LoadCalculationFactors_C_WT_0_OKBSP_Executed;
		public bool LoadCalculationFactors_C_WT_0_OKBSR_Executed;
		public bool LoadCalculationFactors_C_WT_0_OKHSA_Executed;
		public bool LoadCalculationFactors_C_WT_0_OKFSM_Executed;
		public bool LoadCalculationFactors_C_WT_0_OKHSM_Executed;
		#endregion

		#region LoadCalculationFactors_CXS_0
		/// <summary>
		/// The _0 factor flags for CXS, CXP, CXG, CYS, CYG, CYR, CZH, CZR and CZP exist only in
		/// LCFFatigue form, with no plain LCF counterpart.
		/// </summary>
		public bool LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CXP_0
		public bool LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CXG_0
		public bool LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CYS_0
		public bool LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CYG_0
		public bool LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CYR_0
		public bool LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CZH_0
		public bool LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CZR_0
		public bool LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_CZP_0
		public bool LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed;
		#endregion

		#region LoadCalculationFactors_FTL_LC
		/// <summary>
		/// FTL_LC and FBL are single flags.
		/// </summary>
		public bool LoadCalculationFactors_FTL_LC_OK_Executed;
		#endregion

		#region LoadCalculationFactors_FBL
		public bool LoadCalculationFactors_FBL_OK_Executed;
		#endregion
		#endregion

		#region HSR_Ch6_Sc3_Plating

		#region Plating_T_Min_Net_Plating_OK
		/// <summary>
		/// These plating rule flags are separate from the plate minimum-net-thickness table-rule
		/// flags at the top.
		/// </summary>
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed;
		#endregion

		#region Plating_Coeff_T_Min_Net_Plating_OK
		public bool HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed;
		#endregion

		#region Plating_MinimumNetThicknessCoefficientsForPlating
		public bool HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed;

		#endregion

		#region Plating_T_Min_Net_PSM_OK
		/// <summary>
		/// T_Min_Net_PSM has plain, _Core and _RC variants, each its own field.
		/// </summary>
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed;
		#endregion

		#region Plating_T_Min_Net_PSM_Core_OK
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed;
		#endregion

		#region HSR_Ch6_Sc3_T_Net_Min_Plating_SetIsCargoShip_OK
		public bool HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed;
		#endregion

		#region HSR_Ch6_Sc3_T_Net_Min_PSM_RC_OK
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed;
		#endregion
		#endregion
		/// <summary>
		/// Lazily creates and returns the single shared object. The first call finds _instance
		/// null, builds a new AllRuleBases and stores it; every later call returns that stored
		/// reference. Example: one caller sets instance().PDmin_OK_Tablerule_Executed = true, and a
		/// second caller's instance().PDmin_OK_Tablerule_Executed then reads true, because both got
		/// the same object. This class never replaces or clears the stored object, so its flags
		/// keep their values until someone assigns them again.
		/// </summary>
		public static AllRuleBases instance() { if (_instance == null) _instance = new AllRuleBases(); return _instance; }
		/// <summary>
		/// Backing store for instance(). Being static, it belongs to the type rather than to any
		/// object, and it stays null until the first instance() call fills it.
		/// </summary>
		private static AllRuleBases _instance;
	}
}
