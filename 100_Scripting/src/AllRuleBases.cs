/*
 * Declares the state of the partial class AllRuleBases: a private runtime-services reference, a
 * private static slot of the class's own type, one public double, and over a thousand public
 * boolean fields whose names end in _Executed. Each flag has an explicit false initializer, so
 * every new object starts with all of them false and keeps each one false until some code assigns
 * it. No member declared here reads or writes any field, so the only ordering is the C# rule that
 * field initializers run in textual order before a constructor body. The flags are independent: no
 * declaration links one to another.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using CTasks.GenericCTasks.Strength.StiffenedPlate_Rv5;
using MELVENIX.ShipRules.ShipGeometry;
using MELVENIX.ShipRules.Materials;
using GALDALOR.ShipRules.RuleServiceLibrary;
using MELVENIX.ShipRules.RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Tasks.Common;
using System.Security.Principal;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using MELVENIXSesameMath;
using GALDALOR.BRIX.Tasks.GeneratorCsisToCommon.Common.OrLcs;
using GALDALOR.BRIX.Tasks.Common.SinglePanelFatigueModel.SimplifiedStrAnalysisModel;
using GALDALOR.Nauticus.Hull.CargoComponent;
using OBBEBEX.ShipRules.MachineryCalc.HullStrength.FlexibleSignatures;
using GALDALOR.Nauticus.Hull.StrengthAssessmentComponent.HullGirderStress;
using GALDALOR.Nauticus.Hull.HullModel.BaseEntities;
using MELVENIX.ShipRules.HullGirderAnalysis;
using MELVENIX.ShipRules.HullGirderPartLoadAnalysis;
using MELVENIX.ShipRules.HullGirderPartLoadAnalysis.FarEast;
using MELVENIX.ShipRules.HullGirderPartLoadAnalysis.Europe;
using MELVENIX.ShipRules.RuleContextLocator;
using GALDALOR.BRIX.Rules.Runtime;
using MELVENIX.ShipRules.PrescriptiveStructure;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.SimplifiedStrAnalysisModel;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.DamagedStabilityComponent.DamageCaseComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Component;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FeFatigueAnalysis;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enumerations;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.BaseEntities;
using OBBEBEX.ShipRules.PanelCalcComponent.HullStrength.FlexibleSignatures;
using OBBEBEX.ShipRules.PanelCalcComponent.HullStrength.FlexibleSignatures.UcSignatures;
using GALDALOR.Nauticus.Hull.FatigueComponent.HullFatigue;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Plating;

namespace Scripting
{
	/// <summary>
	/// Dummy class to hold the list of available RuleBases reference. 
	/// The list of reference is empty at design time.
	/// </summary>
	public partial class AllRuleBases
	{
		/// <summary>
		/// This field has no access modifier, so it is private to AllRuleBases, and each object has
		/// its own copy. It has no initializer, so it holds null until something assigns it. Any
		/// call made through it depends on that assignment having happened first. Its type is an
		/// interface, so the stored object may be any implementation of IRuleRuntimeServices.
		/// </summary>
		IRuleRuntimeServices rts;

		/// <summary>
		/// Because it is static, one slot is shared by the whole type rather than held per object,
		/// and because it is private, only code inside AllRuleBases can assign it. The explicit
		/// null equals the default for a reference field, so removing the initializer would not
		/// change its starting value. Static initializers run once when the type is initialised,
		/// not on each construction, so building a new AllRuleBases object leaves this slot as it
		/// was.
		/// </summary>
		private static AllRuleBases _instance = null;
		/// <summary>
		/// Public instance double with no initializer, so it reads 0.0 until assigned, and a stored
		/// 0.0 cannot be told apart from a value that was never written. It is the only public
		/// non-bool field and has no _Executed suffix, so code that selects fields by that suffix
		/// will not pick it up.
		/// </summary>
		public double log10K2;
		/// <summary>
		/// From here to the last name ending in _Tablerule_Executed, seventy-three consecutive
		/// flags share that suffix; every field after them ends in plain _Executed. The explicit
		/// false equals the default for bool, so dropping it would not change behaviour.
		/// Initializers run once per construction: once a flag is set to true on an object, it
		/// stays true on that object until code writes false, and only a new object starts from
		/// false again.
		/// </summary>
		public bool TableCSRHFatigue_TimeInCorrosiveEnvironment_Tablerule_Executed = false;
		/// <summary>
		/// LCF_OK and LCFFatigue_OK are two separate fields, one with the Fatigue segment and one
		/// without, and writing either leaves the other unchanged. The same plain-versus-Fatigue
		/// pairing recurs through the table-rule flags below. In every case the two members are
		/// separate storage and each must be set on its own.
		/// </summary>
		public bool LCF_OK_Tablerule_Executed = false;
		public bool LCFFatigue_OK_Tablerule_Executed = false;
		public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed = false;
		public bool DistributionFactorCF_OK_Tablerule_Executed = false;
		/// <summary>
		/// The Fyz table-rule flags are three plain members for BSP, OSA and OST, followed by two
		/// Fatigue members for BSP and OST; there is no FyzFatigue_OSA field. Code that looped over
		/// one list of suffixes for both sets would find no OSA field in the Fatigue set, so the
		/// two sets are not mirror images.
		/// </summary>
		public bool Fyz_BSP_OK_Tablerule_Executed = false;
		public bool Fyz_OSA_OK_Tablerule_Executed = false;
		public bool Fyz_OST_OK_Tablerule_Executed = false;
		public bool FyzFatigue_BSP_OK_Tablerule_Executed = false;
		public bool FyzFatigue_OST_OK_Tablerule_Executed = false;
		/// <summary>
		/// The PW table-rule flags are seven plain members, for BSP, BSR, FSM, HSA, HSM, OSA and
		/// OST, and five Fatigue members, for BSP, BSR, FSM, HSM and OST, so HSA and OSA have no
		/// Fatigue counterpart. Unlike the Fyz, Ka and Kp flags, no PW name has an _OK segment
		/// before _Tablerule_Executed, so one name pattern cannot cover all four families.
		/// </summary>
		public bool PW_BSP_Tablerule_Executed = false;
		public bool PW_BSR_Tablerule_Executed = false;
		public bool PW_FSM_Tablerule_Executed = false;
		public bool PW_HSA_Tablerule_Executed = false;
		public bool PW_HSM_Tablerule_Executed = false;
		public bool PW_OSA_Tablerule_Executed = false;
		public bool PW_OST_Tablerule_Executed = false;
		public bool PWFatigue_BSP_Tablerule_Executed = false;
		public bool PWFatigue_BSR_Tablerule_Executed = false;
		public bool PWFatigue_FSM_Tablerule_Executed = false;
		public bool PWFatigue_HSM_Tablerule_Executed = false;
		public bool PWFatigue_OST_Tablerule_Executed = false;
		/// <summary>
		/// The Ka table-rule flags are five plain members (FSM, HSA, HSM, OSA, OST) and three
		/// Fatigue members (FSM, HSM, OST), so, as with PW, HSA and OSA have no Fatigue field.
		/// Every Ka name in this run has an _OK segment. Another Ka_OSA flag with an extra suffix
		/// is declared further down among the suffixed table flags, not in this run.
		/// </summary>
		public bool Ka_FSM_OK_Tablerule_Executed = false;
		public bool Ka_HSA_OK_Tablerule_Executed = false;
		public bool Ka_HSM_OK_Tablerule_Executed = false;
		public bool Ka_OSA_OK_Tablerule_Executed = false;
		public bool Ka_OST_OK_Tablerule_Executed = false;
		public bool KaFatigue_FSM_OK_Tablerule_Executed = false;
		public bool KaFatigue_HSM_OK_Tablerule_Executed = false;
		public bool KaFatigue_OST_OK_Tablerule_Executed = false;
		/// <summary>
		/// The Kp table-rule flags follow the Ka layout, five plain and three Fatigue. However,
		/// both FSM members, Kp_FSM and KpFatigue_FSM, lack the _OK segment that their siblings
		/// have. A pattern such as Kp_*_OK_Tablerule_Executed therefore misses those two fields, so
		/// any lookup by name has to match each identifier exactly as declared.
		/// </summary>
		public bool Kp_FSM_Tablerule_Executed = false;
		public bool Kp_HSA_OK_Tablerule_Executed = false;
		public bool Kp_HSM_OK_Tablerule_Executed = false;
		public bool Kp_OSA_OK_Tablerule_Executed = false;
		public bool Kp_OST_OK_Tablerule_Executed = false;
		public bool KpFatigue_FSM_Tablerule_Executed = false;
		public bool KpFatigue_HSM_OK_Tablerule_Executed = false;
		public bool KpFatigue_OST_OK_Tablerule_Executed = false;
		/// <summary>
		/// PDmin_OK, ForceFlooded_OK and PressureFlooded_OK have no Fatigue partner and no
		/// load-case suffix; each is a single flag. ForceFlooded and PressureFlooded are separate
		/// fields, so setting one says nothing about the other.
		/// </summary>
		public bool PDmin_OK_Tablerule_Executed = false;
		public bool ForceFlooded_OK_Tablerule_Executed = false;
		public bool PressureFlooded_OK_Tablerule_Executed = false;
		public bool TableFatigue_Table2_Tablerule_Executed = false;
		/// <summary>
		/// Flags whose names contain CorrAddTable or Corrosion are spread down this run under
		/// several prefixes rather than declared together. Finding all of them takes a search for
		/// the CorrAddTable segment, not for a shared prefix. Each is its own field, so setting one
		/// leaves the others false.
		/// </summary>
		public bool TableHSR_CorrAddTable_Tablerule_Executed = false;
		public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed = false;
		public bool TableHP2Equivalent_Tablerule_Executed = false;
		/// <summary>
		/// The connection-type and effective-span flags come in plain and mirrored forms:
		/// TableConnType with TableConnTypeMirrored, and EffSpanTable with TableEffSpanTableMirr.
		/// The plain span flag has no Table prefix while its mirrored partner does, so the pair
		/// shares no prefix and each must be named exactly.
		/// </summary>
		public bool TableConnType_Tablerule_Executed = false;
		public bool EffSpanTable_Tablerule_Executed = false;
		public bool TableConnTypeMirrored_Tablerule_Executed = false;
		public bool TableEffSpanTableMirr_Tablerule_Executed = false;
		public bool TableKdStressFactorRelDisp_Tablerule_Executed = false;
		/// <summary>
		/// Five flags name Ch4_Sc6 tables from Table4 to Table7. Table7 has two fields,
		/// ResultantPressure and ResultantForce, with the Table6 flag declared between them. This
		/// order has no effect on behaviour, because every initializer is the same constant false.
		/// </summary>
		public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;
		public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;
		public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;
		public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
		public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
		/// <summary>
		/// Four TestingLoadHeight flags differ only in their trailing segment: one has none and
		/// three have different suffixes, and they are not all declared together. Each is separate
		/// storage, so marking one true leaves the other three false on the same object.
		/// </summary>
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = false;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = false;
		public bool LCF_Jan2017_OK_Tablerule_Executed = false;
		public bool Ka_OSA_Jan2017_OK_Tablerule_Executed = false;
		public bool TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = false;
		public bool TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed = false;
		/// <summary>
		/// This name spells out LoadCombinationFactorsFatigue in full. It is a separate field, not
		/// tied by any declaration to LCFFatigue_OK higher up, so the two must be set
		/// independently. The LCF flag with an extra suffix just below is likewise separate from
		/// LCF_OK.
		/// </summary>
		public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = false;
		public bool LCF_Jul2018_OK_Tablerule_Executed = false;
		public bool TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed = false;
		/// <summary>
		/// TableFatigue_Table2 appears twice: once higher up with no suffix, and here with an added
		/// one. As with every similar pair in this run, the two are independent fields and a writer
		/// must choose which one it sets.
		/// </summary>
		public bool TableFatigue_Table2_Jan2018_Tablerule_Executed = false;
		public bool TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed = false;
		/// <summary>
		/// TableS_N_CurvesAir has a second flag with an added suffix, declared a few fields below
		/// with TableThicknExponent between them. That second flag closes the _Tablerule_Executed
		/// run, so every field after it ends in plain _Executed.
		/// </summary>
		public bool TableS_N_CurvesAir_Tablerule_Executed = false;
		public bool TableThicknExponent_Tablerule_Executed = false;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = false;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = false;
		public bool TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed = false;
		public bool TableCorrAddTable_IACS_S11_Tablerule_Executed = false;
		public bool TableS_N_CurvesAir_Jul2024_Tablerule_Executed = false;
		/// <summary>
		/// Fourteen flags share the CSRHFatigue_Evaluation_Ch9Sec2 prefix, and the Ch9Sec3
		/// simplified-analysis prefix begins after them. ThicknessEffect appears in three names
		/// here (StiffenerRules, StiffenerOverwritten and Rules), and ThicknessExponents is a
		/// fourth, related name. All four are separate fields, so none of them stands in for
		/// another.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffect_StiffenerRules_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffect_StiffenerOverwritten_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessExponents_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_FatigueStressRangeForLoadCaseStiffener_Executed = false;
		/// <summary>
		/// The three MeanStressEffect flags (Ignore, BaseMaterial and WeldedDetail) are distinct
		/// fields. No declaration makes them mutually exclusive, so an object can hold any
		/// combination of them true at once. A rule that only one may apply has to be kept by the
		/// code that sets them.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectIgnore_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectBaseMaterial_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectWeldedDetail_Executed = false;
		/// <summary>
		/// IsLowerPartOfHold_OK has two flags, one with the NotCargoHold suffix and one with
		/// CargoHold. Their names read as alternatives, but as plain fields both can be true or
		/// both false; their values depend entirely on the code that writes them.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKNotCargoHold_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKCargoHold_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_TimeInCorrosiveEnvironment_OK_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_IsPressureToBeZeroForDeck_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectRules_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_SN_Param_Air_XRules_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec2_MaterialFactorRules_Executed = false;
		/// <summary>
		/// Thirty flags, ending with the C_Ht_Fatigue flag, share the
		/// CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3 prefix. Several names appear twice, first
		/// plain and later with a _HotSpotLoadCase suffix, and those copies are separate fields.
		/// </summary>
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToDynamicPressure_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_EffectiveBreadthAtEnds_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToStaticPressure_Executed = false;
		/// <summary>
		/// The UnsymmetricalStiffenerWeb flags come in a Symmetrical and an Unsymmetrical variant.
		/// Like the GetFlangeDimensions pair a few fields below (HPBulb and Angle), they are
		/// separate booleans with no declaration tying one to the other.
		/// </summary>
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebSymmetrical_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebUnsymmetrical_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Beta_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_BreadthOfFlangeFromWebCL_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_PSI_Z_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Lambda_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsHPBulb_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsAngle_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressCorrectionFactor_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactor_Executed = false;
		/// <summary>
		/// Six StillwaterBendingMomentIncludingBeta flags follow, each ending in a different suffix
		/// that starts with J. Setting one leaves the other five false. Reading several of them on
		/// one object therefore shows which of the six have been marked, not which single one
		/// applies.
		/// </summary>
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JDNVOffshore_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JRoroAndPassengerShip_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JBulkCarrierAndDryCargoShips_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JOtherVessels_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JContainerCarrier_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JTankAndGasVessels_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToRelDefTanker_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_WavePressureCorrection_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_FA_OffsetFactor_OK_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HPEquivalentGeneral_Executed = false;
		/// <summary>
		/// These three flags repeat names from the top of this group, HotSpotStressRange,
		/// HotSpotMeanStress and StressDueToSWHullGirderBM, with a _HotSpotLoadCase suffix added.
		/// They are independent of the plain versions, so a writer that sets one form does not
		/// change the other.
		/// </summary>
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_HotSpotLoadCase_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_HotSpotLoadCase_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_HotSpotLoadCase_Executed = false;
		public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_C_Ht_Fatigue_OKReductionCoeffDueToCombWithWarpingStress_Executed = false;
		/// <summary>
		/// Twenty-six flags share the CSRHFatigue_Evaluation_Ch9Sec3 prefix, ending with four
		/// Ti_OKStressPeriodForLoadCase flags. Seven names contain Convert. Two of them,
		/// Convert_LoadCaseKGV2EJ and Convert_LoadCaseKGV2EJenum, differ only in the trailing enum,
		/// yet they are separate fields.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJ_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCase_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_SigmaGDStress_HullGirderWaveMoment_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_ToStruct_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_TopOfStiffener_M_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4ExternalPressure_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_PressureExternalFatigue_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_PressureInternalFatigue_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4InternalPressure_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Ka_Kb_FactorGeometricalStressFactors_Executed = false;
		/// <summary>
		/// DistStiffEdgeAttachmentFootNote2 has a NoAttachment flag and an Attachment flag.
		/// StressDueToRelDef_FEMethod has an Aft flag and a Fwd flag, declared apart from each
		/// other. Each pair is two independent fields, and no declaration forces exactly one member
		/// true.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2NoAttachment_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2Attachment_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodAftOfTBHD4_2_6_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_EnumCSRHFatLoadCases_ToString_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_WaterheadEqToPressureAtWaterline_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJenum_Executed = false;
		/// <summary>
		/// Three Initialize flags are declared together: InitializeHSRDesignLoads,
		/// Initialize_RLOAD_SCENARIO_ForFatigue and Initialize_RLOADS_ForFatigue. Declaring them
		/// side by side sets no order of execution; each holds only whatever its own writer stores.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec3_InitializeHSRDesignLoads_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOAD_SCENARIO_ForFatigue_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOADS_ForFatigue_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodFwdOfTBHD4_2_6_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_FatigueStressConcentrationFactorsRulesGeometricalStressFactors_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_SigmaGD_HotSpotLoadCaseStress_HullGirderWaveMoment_Executed = false;
		/// <summary>
		/// The four Ti flags end in OST, BSP, BSR and HSMFSM. The last one joins two suffixes into
		/// a single field, so Ti has no separate HSM flag and no separate FSM flag.
		/// </summary>
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_OST_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSP_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSR_Executed = false;
		public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_HSMFSM_Executed = false;
		/// <summary>
		/// Twenty-eight flags share the HSR_Ch1_Symbols prefix. Most are single names, but some
		/// form families: PrLev with PrLev4 and PrLev8, Cb with Cb_LC, Cwp with Cwp_LC, and L_1
		/// with L_2 for MinThk. Each member of a family is its own field.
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
		public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = false;
		public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = false;
		public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = false;
		public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = false;
		public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = false;
		public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = false;
		public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = false;
		public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = false;
		/// <summary>
		/// The draught-related symbols (T, Tlc, Tmf, Tma, T_SC and T_BAL) are spread through this
		/// group rather than declared together, so finding all of them takes a search rather than
		/// reading one block.
		/// </summary>
		public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = false;
		public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = false;
		public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = false;
		public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = false;
		public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = false;
		public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = false;
		public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = false;
		public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = false;
		public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = false;
		public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = false;
		public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = false;
		/// <summary>
		/// Ten flags share HSR_Ch4_DesignLoads_GetFromLocalStruct. X, Y and Z have one flag each.
		/// The centre-of-gravity set XG, YG and ZG splits ZG into two flags,
		/// PartlyFilledBulkCargoHold and General. A second XG, YG and ZG set with a
		/// _DistributedLoad segment follows, and those flags are separate from the first set.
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
		/// The HSR_Ch4_Sc2_MotionsAndAccelerations flags run from here to AY_Param, but five
		/// HSR_Ch4_Sc5_ExternalPressure flags are declared in the middle of the Fp_OK run. Anything
		/// that expects each prefix to occupy one contiguous block will see the Fp flags split in
		/// two; a search by prefix still finds all of them.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
		/// <summary>
		/// The Sc2 Fp_OK flags are twelve fields: seven come before the interleaved Sc5 flags and
		/// five after them. Each has a different suffix, and StrengthAssessment is the only one
		/// without Fatigue in it.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;
		/// <summary>
		/// These five Fp_OK flags have the HSR_Ch4_Sc5_ExternalPressure prefix, with
		/// FatigueSeaPressure followed by FSM, OST, BSP, BSR or HSM. Apart from where they are
		/// declared, they belong with the other ExternalPressure flags further down.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;
		/// <summary>
		/// IsShipWithBilgeKeel_OK and IsNotShipWithBilgeKeel_OK are declared apart, and FBK has
		/// WithoutBilgeKeel and WithBilgeKeel flags right after this one. Neither pair is mutually
		/// exclusive: both members of a pair can be true on the same object.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
		/// <summary>
		/// The three loading-condition flags (IsFullLoadCondition, IsNormalBallastCondition and
		/// IsHeavyBallastCondition) are independent booleans with no shared enum, so any number of
		/// them can be true together.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
		/// <summary>
		/// Tr has two flags, RollPeriodFromGMAndKr and RollPeriodSpecified. GM_OK and Kr_OK have
		/// flags of their own elsewhere in this group, and none of these fields is derived from
		/// another.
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
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;
		/// <summary>
		/// Envelope acceleration names come in several sets: AXenv, AYenv and AZenv here,
		/// AZenv_Pitch and AZenv_Roll further down, then AX_U, AY_U and AZ_U. Every one is a
		/// separate flag.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;
		/// <summary>
		/// Fps has three flags, Fatigue, BallastExchange and Extreme. Ffa, F_Vib, F_R, F_L and F_V
		/// follow as single flags. F_R also exists under the Sc3 prefix, and the two are different
		/// fields.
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
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
		/// <summary>
		/// LoadCombinationFactors_OK and LoadCombinationFactorsFatigue_OK belong to the Sc2 group
		/// and are separate from the LCF table-rule flags at the top of the class.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = false;
		/// <summary>
		/// Fr2 is declared before Fr1. AX_Param and AY_Param close the Sc2 group and are separate
		/// from the AX_OK and AY_OK flags declared earlier.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = false;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = false;
		/// <summary>
		/// One hundred and ten flags share the HSR_Ch4_Sc3_HullGirderLoads prefix. Many symbols
		/// recur with different suffixes, such as Msw, Mwv, MwvLC and QSW. QWV_OK and Qwvpos_OK
		/// both end with VerticalWaveShearForcePositive, yet they are two fields, so a search by
		/// suffix alone returns both.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = false;
		/// <summary>
		/// The Is...Condition flags (Sagging, Hogging, Intact, Flooded and Harbour) are independent
		/// booleans. IsNotHarbourCondition and IsNotFloodedCondition are separate fields declared
		/// apart from their positive forms, so a true value in one member of a pair does not make
		/// the other false.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = false;
		/// <summary>
		/// Msw has three flags here, Harbour, SectionScantlings and Seagoing. Msw_SectionScantlings
		/// has six more, suffixed OK and OK2 to OK6, declared in the order 6, 5, 2, 3, 4 and then
		/// the plain one. That order has no effect, since every initializer is the same constant.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;
		/// <summary>
		/// Six QSW flags combine Sagging or Hogging with no number, 2 or 3. Each combination is its
		/// own field, and setting one does not set the others.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = false;
		/// <summary>
		/// IsSectionScantlings_OK and IsNotSectionScantlings_OK are declared together, but nothing
		/// keeps them opposite; the code that writes them decides their values.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = false;
		/// <summary>
		/// Some flags here have a numeric segment after their symbol, as Cw, Fm, Fnlvh and Fnlvs
		/// do, and the same symbols also appear elsewhere without it, for example
		/// Cw_OKWaveCoefficient1 and Cw_OKWaveCoefficient2, or Fnlvh_OK and Fnlvs_OK near the end
		/// of the group. Each spelling is a separate field.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = false;
		/// <summary>
		/// FBeta has three flags: HeadingCorrectionFactor1, HeadingCorrectionFactor2 and
		/// HeadingCorrectionFactorFatigue. They are separate from FBeta_Hgs in the Ch5 group.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = false;
		/// <summary>
		/// Mswhmin, Mswsmin and Mswpmin are three single flags, separate from the Msw flags above.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = false;
		/// <summary>
		/// Fqpos and Fqneg have plain flags here and _Max and _Buckling variants further down.
		/// Qwvpos, Qwvneg and Qwvppos follow. Each is independent.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = false;
		/// <summary>
		/// Ft1, Ft2, Mwt1, Mwt2 and Mwt are five separate flags. Mwt does not become true when Mwt1
		/// or Mwt2 is set.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = false;
		/// <summary>
		/// The LC-suffixed flags are MwvLC (Sagging and Hogging), QwvLC (OK2 and OK1), MwhLC and
		/// MwtLC. They are separate from Mwv, Mwh and Mwt above, and from the MwvLC_FA and
		/// MwtLC_Max variants below.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = false;
		/// <summary>
		/// The condition flags with letter suffixes, IsHarbourSDCondition,
		/// IsSeagoingExtremeCondition, IsHarbourSCondition, IsFloodedSCondition,
		/// IsFloodedSDCondition and IsTestingCondition, are distinct from IsHarbourCondition and
		/// IsFloodedCondition declared earlier.
		/// </summary>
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
		/// <summary>
		/// C_V, C_AV and C_AF are three single flags, each set on its own.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = false;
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
		/// Unlike the neighbouring names, AddHullGirderLoadToList has no _OK segment, so an
		/// _OK-based name pattern misses it.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;
		/// <summary>
		/// There are six XPrime flags. Vwsf and Vwbm each have a Fatigue variant and a Strength
		/// variant, while Wtm and Hwbm have one flag each.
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
		/// VSF has Aft, Mid and Fore flags, followed by the Fax, Ffx and Fmx WaveShearForce flags.
		/// Each of the six is separate.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;
		/// <summary>
		/// Fnlvh_OK and Fnlvs_OK close the group. They are different fields from the Fnlvh and
		/// Fnlvs flags with a numeric segment higher up, and from Fnlh_OK.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = false;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
		/// <summary>
		/// Sixty-seven flags share HSR_Ch4_Sc4_LoadCases. The first twenty-two form eleven pairs,
		/// one for each of CXG, CXP, CXS, CYG, CYR, CYS, CZP, CZH, CZR, CWV and CWH, with the
		/// OKLCFFatigue flag declared before the OKLCF flag every time. CQW and CWT appear later
		/// with the same layout.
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
		/// IsAbaftOfAmidships, IsForwardOfAmidships and IsNotForwardOfAmidships are three
		/// independent flags; none of them is derived from the others.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = false;
		/// <summary>
		/// LC has two numbered flags, declared in the order 2 then 1, and LC_Enum adds another
		/// further down.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = false;
		/// <summary>
		/// Twenty-two IsLoadCase flags combine a load-case name with a number, and for BSR, BSP,
		/// OST and OSA also P or S. Eight aggregate flags follow: BSR, BSP, BSRorBSP, HSM, HSA,
		/// FSM, OST and OSA. The aggregates are separate storage, so setting IsLoadCaseBSR_1P_OK
		/// sets neither IsLoadCaseBSR_OK nor IsLoadCaseBSRorBSP_OK.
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
		/// IsStaticLoadScenario, Flp_OST, Flp_OSA, LC_Enum and TR_NonDim close the load-case group.
		/// Flp_OST and Flp_OSA are distinct from Flp_OK above.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = false;
		public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = false;
		/// <summary>
		/// Two hundred and forty flags share HSR_Ch4_Sc5_ExternalPressure from here on, in addition
		/// to the five declared inside the Sc2 run. The six PExternalPressure flags here are
		/// separate from the four PExternalPressureStatic flags further down, although both sets
		/// include ExposedDeck and NoExternalPressure suffixes.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = false;
		/// <summary>
		/// There are twelve Lambda flags: five with a Fatigue suffix (OST, BSP, BSR, FSM, HSM) and
		/// seven without (OSA, OST, BSP, FSM, BSR, HSM, HSA). HSA and OSA have no Fatigue form.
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
		/// Kp has eight flags here: three Fatigue (OST, FSM, HSM) and five plain (OSA, OST, FSM,
		/// HSA, HSM). They are separate from the Kp table-rule flags near the top of the class, so
		/// setting one set does not change the other.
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
		/// There are nineteen Fnl flags: one Fatigue flag and eighteen that join a load-case name
		/// with ExtremeOperationAtSea or BallastWaterExchange. The two flags for one load case are
		/// not always declared together; the HSM1 pair, for example, opens and closes the run.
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
		/// There are seven PWWL flags, one for each of OSA, OST, BSP, BSR, FSM, HSA and HSM.
		/// Another PWWL flag with an extra segment in its name comes near the end of this group.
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
		/// CoefficientaInTable has OK and OK2 flags. Coefficient_N_OfCh4Sc5 has five, declared from
		/// OK5 down to the plain OK. Coefficient_N_IncreaseTier is a separate flag declared later.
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
		public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = false;
		/// <summary>
		/// Is2ndTier to Is6thTier and Is7thAndAboveTier are declared together, while Is1stTier
		/// comes much further down and Is3rdOrAbove and Is4thOrAbove sit in between. Each tier flag
		/// is separate, so a true Is7thAndAboveTier does not make Is4thOrAboveTier true.
		/// </summary>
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
		/// B1_OK has two flags with different suffixes, and each is stored on its own.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = false;
		/// <summary>
		/// The bulkhead flags are spread out: IsSuperstructureEndBulkhead,
		/// IsProtectedFrontBulkhead, IsSideBulkhead, IsAftEndBulkhead and IsFrontBulkhead here,
		/// IsUnprotectedFrontBulkhead above, IsNotAftEndBulkhead just below, and IsNotFrontBulkhead
		/// and IsDeckhouseEndBulkhead later. No positive flag is tied to its negative form.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = false;
		/// <summary>
		/// IsUnitLoad and IsDistributedLoad are two independent flags. The unit-load force flags
		/// F_U_S, F_U_D and F_U come much later.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = false;
		/// <summary>
		/// IsTypeBFreeboardShip, IsTypeB60, IsTypeB100 and IsNotTypeB are declared here, and
		/// IsTypeAFreeboardShip later. B60 and B100 are separate from the plain B flag.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;
		/// <summary>
		/// The member and position flags include positive and negative pairs:
		/// IsPrimarySupportingMember and IsNotPrimarySupportingMember,
		/// IsExternalSeaPressureToBeCalculated and its IsNot form, and IsUnderWaterline and
		/// IsNotUnderWaterline. Each member is stored alone.
		/// </summary>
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
		/// PDExternalPressureOnExposedDeck has three flags, Fatigue, HSMHSAFSM and BSRBSPOSTOSA.
		/// The load-case lists are part of the names, not separate flags. The exposed wheel house
		/// top has its own PD flag later.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;
		/// <summary>
		/// Fh has five flags (FSMFatigue, HSMFatigue, FSM, HSA, HSM) and Fyz has nine. Fyz here
		/// includes an HSMAndHSA flag that covers both in one name, while the Fyz table-rule flags
		/// at the top of the class have neither HSM nor HSA.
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
		/// <summary>
		/// Ka has eight flags here: OSA, OSTFatigue, FSMFatigue, HSMFatigue, OST, FSM, HSA and HSM.
		/// Ka1_OSA, Ka2_OSA and a Ka3_OSA with an extra suffix are separate fields declared later.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;
		/// <summary>
		/// The per-load-case pressure flags are PHS (HSMFatigue, HSA, HSM), PFS (FSMFatigue, FSM),
		/// four PBSR (BSR1SBSR2S and BSR1PBSR2P, each with a Fatigue form), two PBSP, two POST and
		/// one POSA.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;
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
		/// There are twelve PW flags: five Fatigue (OST, BSP, BSR, FSM, HSM) and seven plain (OSA,
		/// OST, BSP, BSR, FSM, HSA, HSM). This is the same suffix set as the PW table-rule flags at
		/// the top, but the fields are distinct, so setting one set does not set the other.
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
		/// <summary>
		/// PExdyn and PExdynWL are single flags. PExmax has three, declared in the order 3, 2, then
		/// plain.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = false;
		/// <summary>
		/// Fxl, Fyb and Fyb1 are single flags, and P_HC is separate from them.
		/// </summary>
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
		/// F_U_S, F_U_D and F_U are three separate flags; setting the first two does not set F_U.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = false;
		/// <summary>
		/// The correction factor flags are Corr1_BSP, Corr2_BSP, Corr_OSA, Corr_FSM and
		/// C_FT_HSM_HSA, with Corr_BSR and Corr_OST further down. Each is its own field.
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
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = false;
		/// <summary>
		/// The three Set...RecessVariables flags cover plate, stiffener and transverse stiffener,
		/// one field each.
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
		/// CP and CPA to CPE are six single flags, declared with CP first and then A to E.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = false;
		/// <summary>
		/// Pi_Pressure, Fz, the two PEDW flags and PRoll are single flags. The two PEDW flags
		/// differ only in their suffix, and nothing forces exactly one of them to be true.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = false;
		public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = false;
		/// <summary>
		/// The remaining PW and PWWL flags have an extra segment before _OK and suffixes built from
		/// condition text or load-case lists, such as BSR2PBSR2S or HSM1HSA1FSM1OSA1OST1BSP1PBSP1S.
		/// Each name is one field, and no single load case has a flag of its own in this set.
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
		/// One hundred and seventy-five flags share HSR_Ch4_Sc6_InternalPressuresAndForces. Many
		/// come in positive and negative forms, such as IsLiquidLoad and IsNotLiquidLoad,
		/// IsWaterBallast and IsNotWaterBallast, or IsCargoTank and IsNotCargoTank. Each member is
		/// stored alone, so nothing keeps a pair opposite.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = false;
		/// <summary>
		/// The HC flags are HC_BulkLoadedToUpperDeck, which has no _OK segment,
		/// HC_HeavyBulkCargoNotLoadedToUpperDeck_OK, the two HC_CL_Pfch flags, and
		/// HC_OKPartiallyFilledCargoHold and HC_OKFullCargoHold later. A pattern that requires _OK
		/// misses the first one.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = false;
		/// <summary>
		/// The Pfch flags are the two HC_CL_Pfch flags (H1LessThan0 and H1GreaterOrEqual0), H11,
		/// H22, B2 and H1 here, and H2 declared later. The two HC_CL_Pfch suffixes are separate
		/// fields.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = false;
		/// <summary>
		/// The P_Ls flags are spread through the group: P_Ls_ST, P_Ls_1 to P_Ls_4, three _Param
		/// forms and a GasTypeAB form of P_Ls_3. Each is separate, so setting P_Ls_3 leaves its
		/// _Param and GasTypeAB forms false.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = false;
		/// <summary>
		/// Pbs has two flags (2 and plain) and Pbd has two. PcsSSBase is a single flag, and PcwS
		/// and PcsS have two each. All of them are independent.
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
		/// PInternalPressure has four flags and is followed by IsNotInternalPressure.
		/// PInternalPressureStatic has five separate flags later in the group.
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
		/// PanelAngle has no _OK segment, and neither do the three GetPanelAlpha variants, _Value,
		/// _90 and _0, where 90 and 0 are part of the names.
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
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = false;
		/// <summary>
		/// There are eight Full flags: Full_L and Full_T, each with Other or Cargo, each with or
		/// without Fatigue, which gives 2 × 2 × 2 = 8 fields, one per combination.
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
		/// P_Drop_2 is declared here and P_Drop_1 later, and H_Drop is a separate flag.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = false;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = false;
		/// <summary>
		/// The sloshing flags run from F_Slh to F_Grd: five P_Slh flags (Lng, T, Min, Grd, Wf),
		/// L_Slh, B_Slh, four Alpha flags (WT, Wf, WL, Grd), F_Wf and F_Grd. All fourteen are
		/// separate fields.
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
		/// These six _Param flags repeat names declared earlier in the group without _Param: P_Fs,
		/// P_Ls_1, Pld, P_Ls_3, P_Ls_4 and Pls. The _Param and plain forms are separate fields.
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
		/// HSR_CommonValues_CommonValues is a single flag with no group of its own. From here on
		/// the prefixes change quickly and most groups hold only a few flags.
		/// </summary>
		public bool HSR_CommonValues_CommonValues_Executed = false;
		/// <summary>
		/// There are three UtilityMethods flags and five GeometryFunctions flags.
		/// Name_GetDefaultToeHeight has an extra Name segment that a search for
		/// GeometryFunctions_Get would not match.
		/// </summary>
		public bool UtilityMethods_IsInnerBottomPlating_OK_Executed = false;
		public bool UtilityMethods_IsInnerSidePlate_OK_Executed = false;
		public bool UtilityMethods_IsSideShellPlating_OK_Executed = false;
		public bool GeometryFunctions_CircularBracket_Executed = false;
		public bool GeometryFunctions_TriangularBracket_Executed = false;
		public bool GeometryFunctions_TrippingBracketAndBracket_Executed = false;
		public bool GeometryFunctions_Name_GetDefaultToeHeight_Executed = false;
		public bool GeometryFunctions_SoftToe_Executed = false;
		/// <summary>
		/// The seven TotalCorrosionAddition flags have Get-style names and no _OK segment.
		/// Get_TC1side and Get_TC1sideS11A are separate fields.
		/// </summary>
		public bool HSR_TotalCorrosionAddition_GetPlate_TC_Executed = false;
		public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = false;
		public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed = false;
		public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
		public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = false;
		public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = false;
		public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed = false;
		/// <summary>
		/// GetCorrZoneBelowDeck repeats its name as both prefix and member segment.
		/// EffectiveBendingSpan has three flags and WarpingSpan has one.
		/// </summary>
		public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;
		public bool EffectiveBendingSpan_EffBendingSpanDoubleSkin_Executed = false;
		public bool EffectiveBendingSpan_EffBendingSpanHS1andHS2_Executed = false;
		public bool EffectiveBendingSpan_GetConnTypeNo_Executed = false;
		public bool WarpingSpan_GetWarpingSpan_Executed = false;
		/// <summary>
		/// Twelve HSR_Ch6_Sc8_Superstructure flags follow, and T_Net_Min has three variants among
		/// them. IsSuperstructureSide and IsDeckhouseSide here are distinct from the Sc5 flags
		/// IsSuperstructureSide_OK and IsDeckhouseSide_OK.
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
		/// Forty-three flags share the HSR_Ch5_Sc1_HullGirderYieldingStrength prefix. C_D has two
		/// flags and C_D_Tau one, C_XA has a plain flag and a _Lc flag, and F_Har has two. Each is
		/// its own field.
		/// </summary>
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_RVerticalShearCapacity_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_XA_OKDist_FromAEToFwdBhdOfER_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistributionCoefficientM_SigStM_SigStPAndM_SigWtLC_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_L_C_OKCharacteristicalTorsionLenght_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_Tau_OKDistributionCoefficientM_TauStAndM_TauWtLC_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Lambda_Warp_OKWarpingFactor_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_OKCoefficient_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_Lc_OKCoefficient_Executed = false;
		/// <summary>
		/// The bi-moment and stress flags come in St and Wt_LC pairs: M_Sig, Sigma, M_Tau and Tau
		/// each have one of each. The St flag and the Wt_LC flag of a pair are separate.
		/// </summary>
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_St_OKStllWaterBiMomentInSeagoingCondition_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_Wt_LC_OKDynamicBiMoment_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_St_OKNormalStressDueToStillWaterTorsionMomentInSeagoingCondition_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Wt_LC_OKNormalStressDueToWaveTorsionalMoment_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_St_OKStaticMomentRelatedToShearInducedByStaticTorsionInSeagoingCondition_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_Wt_LC_OKDynamicMomentRelatedToShearInducedByWaveTorsion_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_St_OKShearStressDueToStillWaterTorsionSeagoingCondition_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Wt_LC_OKShearStressDueToWaveTorsion_Executed = false;
		/// <summary>
		/// The permissible-value flags are Sigma_Hg_Perm, Tau_Hg_Perm, Sigma_V_Perm, Sigma_Perm and
		/// Tau_I_Perm, plus SigmaPerm later. Sigma_Perm and SigmaPerm have the same suffix and
		/// differ only by an underscore, yet they are two fields, so a writer must use the exact
		/// name.
		/// </summary>
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Hg_Perm_OKPermissibleLongitudinalNormalStressSigma_Hg_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Hg_Perm_OKPermissibleShearStressTau_Hg_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_Perm_OKPermissibleEquivalentStressSigma_V_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Perm_OKPermissibleLongitudinalNormalStress_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_OKEquivalentStressRelatedToNormalAdShearStresses_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_A_N50_OKSectionModulus_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_LC_OKSignCoefficientM_Sig_Wt_LC_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_R_OKReductionCoefficient_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_H_OKReductionCoefficientDueToHorizontalShearForce_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumGrossMomentOfInertiaAtMidshipSection_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumVerticalHullGirderNetSectionModulusAtMidshipSection_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_I_Perm_OKPermissibleShearStress_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKWaveCorrectionFactorForHarbourForOreCarriers_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKCorrectionFactorForHarbourInGeneral_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Cw0_OKWaveParameter_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_SigmaPerm_OKPermissibleLongitudinalNormalStress_Executed = false;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed = false;
		/// <summary>
		/// Nine CN30_7_Sec4 flags follow. The first four combine Static or Dynamic with
		/// WithStringers or WithoutStringers, and five single flags come after them.
		/// </summary>
		public bool CN30_7_Sec4_MaxStaticRelativeDeflectionEstimateForDesignWithStringers_Executed = false;
		public bool CN30_7_Sec4_MaxStaticRelativeDeflectionEstimateForDesignWithoutStringers_Executed = false;
		public bool CN30_7_Sec4_MaxDynamicRelativeDeflectionEstimateForDesignWithStringers_Executed = false;
		public bool CN30_7_Sec4_MaxDynamicRelativeDeflectionEstimateForDesignWithoutStringers_Executed = false;
		public bool CN30_7_Sec4_RelativeDeflectionEstimate_Executed = false;
		public bool CN30_7_Sec4_EstimateStressDueToPrescriptiveRelativeDisplacement_Executed = false;
		public bool CN30_7_Sec4_RelativeDeflectionSignFactor_Executed = false;
		public bool CN30_7_Sec4_GetSymmetricLoadCase_Executed = false;
		public bool CN30_7_Sec4_Ki_OK_Executed = false;
		/// <summary>
		/// The Ch3 group has two flags, the Ch8 group four, and the StrengthCarachteristics group
		/// four. Each group is short and uses its own prefix.
		/// </summary>
		public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = false;
		public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = false;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = false;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = false;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = false;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = false;
		public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = false;
		public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = false;
		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = false;
		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = false;
		/// <summary>
		/// Seven CG0129_Sec3 flags follow. S_N_ParamsAir is distinct from the S_N_CurvesAir
		/// table-rule flags and from SN_Param_Air_XRules in the Ch9Sec2 group.
		/// </summary>
		public bool CG0129_Sec3_FatigueStrengthRepr_DesignLife_Executed = false;
		public bool CG0129_Sec3_FatigueStrengthRepr_FatigueLifeCalculation_Executed = false;
		public bool CG0129_Sec3_FatigueStrengthRepr_CombinedFatigueDamage_Executed = false;
		public bool CG0129_Sec3_FatigueStrengthRepr_ElementaryFatigueDamage_Executed = false;
		public bool CG0129_Sec3_FatigueStrengthRepr_ChangeInSlopeOfSNCurve_Executed = false;
		public bool CG0129_Sec3_FatigueStrengthRepr_CorrectionFactorFcFEAnalysis_Executed = false;
		public bool CG0129_Sec3_FatigueStrengthRepr_S_N_ParamsAir_Executed = false;
		/// <summary>
		/// Eighteen Pt5_Ch2_S11A flags follow. Sec3_2_2_2, Sec3_2_2_3 and Sec3_2_2_4 each have a
		/// plain flag and suffixed ones (CWL; Fbow, FNL and CM; BaseQwv, QwvHog and QwvSag). The
		/// plain flag and its suffixed ones are separate.
		/// </summary>
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = false;
		/// <summary>
		/// The Sec2_2_3 flags SigHG and TauHG are followed by four Sec4 flags, two of which differ
		/// only in their Gamma and Perm suffixes.
		/// </summary>
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = false;
		public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = false;
		/// <summary>
		/// Twelve FatiguePlate flags follow. Several repeat CSRHFatigue names with a Plate suffix,
		/// such as HotSpotStressRange_Plate, and the plate and stiffener versions are separate
		/// fields.
		/// </summary>
		public bool FatiguePlate_HotSpotStressRange_Plate_Executed = false;
		public bool FatiguePlate_SigmaGD_PlateStress_HullGirderWaveMoment_Executed = false;
		public bool FatiguePlate_HotSpotMeanStress_Plate_Executed = false;
		public bool FatiguePlate_StressDueToSWHullGirderBM_Plate_Executed = false;
		public bool FatiguePlate_FatigueStressRangeForLoadCasePlate_Executed = false;
		public bool FatiguePlate_EffectiveThicknessOfWelds_Executed = false;
		public bool FatiguePlate_WidthOfWeld_Executed = false;
		public bool FatiguePlate_ThicknessExponentRule_Executed = false;
		public bool FatiguePlate_ThicknessEffect_PlateRules_Executed = false;
		public bool FatiguePlate_FAT4snCurveRules_Executed = false;
		public bool FatiguePlate_StressDueToSWHullGirderBM_LocalPlateBendingFatigue_Executed = false;
		public bool FatiguePlate_SigmaGD_LocalPlateBendingFatigueStress_HullGirderWaveMoment_Executed = false;
		/// <summary>
		/// The four AppD flags combine Transverse or Longitudinal with Wave or Static, one field
		/// for each combination.
		/// </summary>
		public bool MELVENIX_CG0129_AppD_TransversePlateBendingStressAtLongEdgeWave_OK_Executed = false;
		public bool MELVENIX_CG0129_AppD_TransversePlateBendingStressAtLongEdgeStatic_OK_Executed = false;
		public bool MELVENIX_CG0129_AppD_LongitudinalPlateBendingStressAtShortEdgeWave_OK_Executed = false;
		public bool MELVENIX_CG0129_AppD_LongitudinalPlateBendingStressAtShortEdgeStatic_OK_Executed = false;
		/// <summary>
		/// Fifty ExternalPressure_Coefficients flags follow. A_Coeff to E_Coeff have seven flags
		/// each, one per suffix, in the order BSR, BSP, OST, OSA, HSA, FSM, HSM.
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
		/// Lref has six flags. HSM and FSM share one combined HSMFSM flag, so a lookup for
		/// Lref_OKHSM or Lref_OKFSM by name finds no field.
		/// </summary>
		public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed = false;
		public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed = false;
		public bool ExternalPressure_Coefficients_Lref_OKOST_Executed = false;
		public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed = false;
		public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed = false;
		public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = false;
		/// <summary>
		/// F_Coeff, G_Coeff and H_Coeff have three flags each: OST, OSA and one combined
		/// HSMFSMHSABSPBSR flag. That combined name is the only one of these flags that mentions
		/// any of those five suffixes.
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
		/// Thirty-nine LoadCalculationFactors flags follow. C_WV_0, C_QW_0, C_WH_0 and C_WT_0 have
		/// seven each, in the order OSA, OST, BSP, BSR, HSA, FSM, HSM, which differs from the order
		/// used by the coefficient flags above.
		/// </summary>
		public bool LoadCalculationFactors_C_WV_0_OKOSA_Executed = false;
		public bool LoadCalculationFactors_C_WV_0_OKOST_Executed = false;
		public bool LoadCalculationFactors_C_WV_0_OKBSP_Executed = false;
		public bool LoadCalculationFactors_C_WV_0_OKBSR_Executed = false;
		public bool LoadCalculationFactors_C_WV_0_OKHSA_Executed = false;
		public bool LoadCalculationFactors_C_WV_0_OKFSM_Executed = false;
		public bool LoadCalculationFactors_C_WV_0_OKHSM_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKOSA_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKOST_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKBSP_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKBSR_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKHSA_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKFSM_Executed = false;
		public bool LoadCalculationFactors_C_QW_0_OKHSM_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKOSA_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKOST_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKBSP_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKBSR_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKHSA_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKFSM_Executed = false;
		public bool LoadCalculationFactors_C_WH_0_OKHSM_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKOSA_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKOST_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKBSP_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKBSR_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKHSA_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKFSM_Executed = false;
		public bool LoadCalculationFactors_C_WT_0_OKHSM_Executed = false;
		/// <summary>
		/// Nine _0_OKLCFFatigue flags follow, for CXS, CXP, CXG, CYS, CYG, CYR, CZH, CZR and CZP.
		/// They share symbols with the Sc4 LoadCases pairs but have a _0 segment and come only in
		/// the Fatigue form.
		/// </summary>
		public bool LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed = false;
		public bool LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed = false;
		/// <summary>
		/// FTL_LC and FBL are the last fields declared. A flag added after them has its initializer
		/// run after all the others, which makes no observable difference while every initializer
		/// is the constant false.
		/// </summary>
		public bool LoadCalculationFactors_FTL_LC_OK_Executed = false;
		public bool LoadCalculationFactors_FBL_OK_Executed = false;

	}
}
