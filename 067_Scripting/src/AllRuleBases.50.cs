/*
 * Builds the list of PSM design load sets for one vessel, as a rule predicate whose bool return
 * reports the outcome while the load sets come back through the out parameter. The position value
 * selects one of five fixed groups of DesignLoadSetPSM entries. hasDeckLoads adds the uniform deck
 * load sets in four of those groups, and isOSV adds combined sets whose shape is picked by
 * isTransversePSM. When the runtime service rts is present and running at predicate level, the
 * body is traced on entry with the four inputs and on exit with the resulting list. Exceptions
 * raised while creating or filling the list are logged and not rethrown, so a normal return
 * reports true with a list that may be empty, partial or null.
 */
using Allegro;
using Allegro.Core;
using GALDALOR.BRIX.Rules.ConfigurationForCalculations;
using GALDALOR.BRIX.Rules.Support;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Extensions;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core.ModelDTOWithModelMetadata;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.DynamicDBFiles;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.CG;
using GALDALOR.Nauticus.Hull.Model.CgStructCsisCalc;
using GALDALOR.Nauticus.Hull.Model.EvalUnitDDs;
using GALDALOR.Nauticus.Hull.Model.HullSEAModel;
using GALDALOR.Nauticus.Hull.Model.PanelAndGirderCalculation;
using GALDALOR.Nauticus.Hull.Model.PhysProps;
using GALDALOR.Nauticus.Hull.Model.Sections;
using GALDALOR.Nauticus.Hull.PanelStructural;
using GALDALOR.Nauticus.Hull.Report.HTML;
using GALDALOR.Nauticus.Hull.Structural;
using GALDALOR.Nauticus.Hull.Structural.Model.HullStructure.DesignLoadEntities;
using GALDALOR.Nauticus.Hull.VesselInternals;
using GALDALOR.ShipRules.CAD.Autodex;
using GALDALOR.ShipRules.CAD.Autodex.Commands.AutodexDwgUpdate;
using GALDALOR.ShipRules.CAD.Report;
using GALDALOR.ShipRules.Common.Commands;
using System;
using System.Reflection;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// The attribute ties the method to a rule expression source path and position, and marks
		/// it as deterministic and written in C#. The bool result is the predicate outcome, and
		/// designLoadSets carries the load sets the rule produces.
		/// </summary>
		[ShipRuleExpression(Path = "Hull Structural Spec/HSR_Ch6_Sc2_LoadApplication/DesignLoadSetPSM_OK.brix", Type = BrixExpressionType.Deterministic, Language = BrixExpressionLanguage.CSharp, Line = 11, Column = 23)]
		public bool DesignLoadSetPSM_OK(MEnumLevel1 position, bool isTransversePSM, bool isOSV, bool hasDeckLoads, out ListDesignLoadSetPSM designLoadSets)
		{
            // The result starts false and is switched to true before the action body runs. It is
            // returned unchanged at the end.
            bool _bgExprResult = false;
            // Reads the exhaustive-evaluation setting through null-conditional access, so a
            // missing runtime yields false instead of throwing.
            var _bgHSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_ExprExecuted = rts?.ExhaustiveEvaluation ?? false;
            // This is the tracing switch for the whole call. The lifted comparison is false when
            // rts is null, so every later call on rts sits behind this flag and cannot reach a
            // null runtime. Enter tracing, exit tracing and the true and false logs all test this
            // same flag, so they are either all emitted or all skipped.
            var _bgHSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Continue = rts?.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicates;
            if (_bgHSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Continue)
            {
                // Records entry with the current method and the four inputs, passed as parallel
                // name and value arrays that must stay in the same order. The bools and the enum
                // are boxed into the object array. ExitPredicate is guarded by the same flag, so
                // each enter is paired with an exit unless an exception escapes the method.
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "position", "isTransversePSM", "isOSV", "hasDeckLoads" }, new object[] { position, isTransversePSM, isOSV, hasDeckLoads });
            }

            // An out parameter must be definitely assigned before the method can return, so it is
            // set to null first. If the list construction below throws, designLoadSets stays null.
            // The first Add in the chosen branch then throws NullReferenceException, which the
            // catch after the dispatch logs.
            designLoadSets = null;


            // Marks this rule as executed before any of the body runs. The flag is therefore set
            // even when list creation fails, when population throws, or when the vessel type
            // matches no branch.
            HSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Executed = true;
            try{
            
            // A new empty list is created on every call, so entries from an earlier call are never
            // carried over. The caller receives this instance through the out parameter.
            designLoadSets = new ListDesignLoadSetPSM();
                }catch(Exception e){
                    // A failure here is logged as a pre-action error, and execution continues with
                    // designLoadSets still null.
                    _PreActionExceptionLog(e);
                }
            
            // There is no condition to evaluate: the result is set to true unconditionally, and
            // the content of the load set list is the meaningful output of the rule.
            _bgExprResult = true;
            if (_bgExprResult)
            {
                if (_bgHSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Continue)
                {
                    // The true outcome is logged only while tracing is on, and before the action
                    // body fills the list.
                    _TrueLog();
                }


                // One try block covers the whole vessel-type dispatch. An exception from any
                // constructor or Add stops population at that point, but the entries already added
                // stay in the list.
                try{


			// The branches are tested in order and at most one runs. A vessel type matched by none
			// of them leaves the list empty, and the method still returns true. Entries are added
			// in a fixed order, so list order is part of the output. This branch yields 10 base
			// entries, plus 4 when hasDeckLoads is true, plus 2 (transverse) or 4 (longitudinal)
			// when isOSV is true. For example, hasDeckLoads true, isOSV true and isTransversePSM
			// false give 10 + 4 + 4 = 18.
			if (position == MEnumLevel1.Bulk_Carrier || position == MEnumLevel1.Oil_Tanker)
			{
				// Transverse and Longitudinal
				// 1 SEA, 1 Tank/WB Load Set per condition and SLM
				designLoadSets.Add (new DesignLoadSetPSM("SEA-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				// Every entry takes its arguments in the same order: name, hog or sag, loading
				// type, load scenario, maximum load component, two pressure selections, delta-p
				// method and a final flag. This entry differs from SEA-1 only in its name and its
				// alternate-load scenario.
				designLoadSets.Add(new DesignLoadSetPSM("SEA-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				// The three TK entries use the ballast loading type and differ by scenario and
				// first pressure selection. TK-1 and TK-3 use AllPressuresMaximum. TK-2 uses
				// InternalPressureCorrodedFace and is the only entry in this group with the final
				// flag false.
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.InternalPressureCorrodedFace, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				// The sag half repeats the five hog entries with CSRHSagHogEnum.Sag and a sag
				// suffix on the name, and all other arguments match the hog partner. Changing a
				// hog entry without its sag partner makes the two halves diverge.
				designLoadSets.Add(new DesignLoadSetPSM("SEA-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("SEA-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.InternalPressureCorrodedFace, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

				// Longitudinal Only Load Sets (Plating TM = Tanks longitudinals)
				// Not applicable for FE Sub System Approach (Local FE Approach)
				if (hasDeckLoads)
				{
					// Deck pressure sets are added only when hasDeckLoads is true. Each uses
					// MaxLoadComponentEnum.Deck_Pressure, None as the first pressure selection and
					// MaximumInternalPressure as the second. They are added in the order hog
					// UDL-1, hog UDL-2, sag UDL-1, sag UDL-2.
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					// UDL-2 differs from UDL-1 only in using the holds-empty scenario instead of
					// homogeneous cargo.
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				}
				// Combined Load Sets
				// 1, Full Load - Most Severe (SEA Only Condition): Deflection Envelope max out for compression stress
				// 2, Alternative Full Load - Max reslstant moduli (related to SEA with pressure): Resultant stress envelope max of comression and max of tension 
				if (isOSV)
				{
					// Combined sets require isOSV, and isTransversePSM is read only inside that
					// guard, so it has no effect when isOSV is false. The transverse case adds two
					// entries, both hog. The longitudinal case adds four, split into hog and sag
					// pairs.
					if (isTransversePSM)
					{
						// Transverse
						// Condition 1 : Hog	Plating TM, most severe
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1+SEA-1", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// The second transverse entry pairs the holds-empty scenario with
						// LocalFE_PlatingTMMaxStress2_HogAndSag. The combination carrier branch
						// uses the same component here. The LNG and side-loading branches use
						// LocalFE_PlatingTM_Max_Tension_HogAndSag, and the chemical branch uses
						// LocalFE_PlatingTM_Max_tension_Hog.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2+SEA-2", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress2_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}

					else
					{
						// Longitudinal
						// Condition 1 Hog	compression - Plating TM most severe)
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// The sag entry keeps LocalFE_Plating_MaxStress_Hog as its maximum load
						// component. Only the name and the hog or sag argument differ from the
						// entry above.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

						// The second pair switches to the holds-empty scenario and
						// LocalFE_Plating_Max_tension_Hog. Again the hog and sag variants share
						// every other argument.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}
				}
			}
			else if(position == MEnumLevel1.LNG_Carrier)
			{

				// Longitudinal Only
				// 1 SEA Only Load Per condition and SLM, max stress con (comp), min stress con (comp), max stress ten (tens)
				// Plating TM Load set
				designLoadSets.Add (new DesignLoadSetPSM("SEA-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.MinimumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				// The LNG branch adds each hog entry directly before its sag partner, whereas the
				// bulk branch adds all hog sets first. Its SEA sets use MinimumInternalPressure as
				// the second pressure selection and false as the final flag. The count is 10 fixed
				// entries, plus 4 with hasDeckLoads, plus 2 or 4 with isOSV. For example,
				// hasDeckLoads false with a transverse OSV gives 10 + 2 = 12.
				designLoadSets.Add(new DesignLoadSetPSM("SEA-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.MinimumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// Longitudinal Only Load Sets (Plating TM = Tanks longitudinals)
				// Not applicable for FE Sub System Approach (Local FE Approach)
				if (hasDeckLoads)
				{
					// These are the same four deck pressure sets, behind the same hasDeckLoads
					// guard, as in the bulk carrier branch.
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				}

				// FD sets use the full-load type, the Local_Forces_Homogeneous scenario and
				// MaximumInternalPressure for both pressure selections. They are added whatever
				// the values of hasDeckLoads and isOSV.
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// Here TK-1 uses the holds-empty scenario rather than homogeneous cargo as in the
				// bulk branch. It uses CorrodedSideShellAllBallasts for both pressure selections
				// and the corroded delta-p method.
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				// TK-2 uses the corroded side shell selection only for the first pressure and
				// InternalPressure for the second, with the plain CalculateFromPressure method.
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// TK-3 uses the alternate-load scenario and MaximumInternalPressure as the second
				// selection, while keeping the corroded delta-p method.
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,hog)", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,sag)", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				// Combined Load Sets
				// 1, Full Load - Most Severe (SEA Only Condition): Deflection Envelope max out for compression stress
				// 2, Alternative Full Load - Max reslstant moduli (related to SEA with pressure): Resultant stress envelope max of comression and max of tension 
				if (isOSV)
				{
					// The same isOSV and isTransversePSM rules apply as in the bulk branch. The
					// two transverse entries are again both hog.
					if (isTransversePSM)
					{
						// Transverse
						// Condition 1 : Hog	Plating TM, most severe
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1+SEA-1", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// This second transverse entry uses
						// LocalFE_PlatingTM_Max_Tension_HogAndSag as its maximum load component.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2+SEA-2", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_PlatingTM_Max_Tension_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}

					else
					{
						// Longitudinal
						// Condition 1 Hog	compression - Plating TM most severe)
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// The four longitudinal combined entries match the bulk carrier branch
						// argument for argument.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

						designLoadSets.Add(new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}
				}
			}
			else if(position == MEnumLevel1.Chemical_Tanker)
			{
				// 1 SEA, 1 Tank/WB Load Set per condition each SLM
				// Longitudinal Only
				// 1 SEA Only Load Per condition and SLM, max stress con (comp), min stress con (comp), max stress ten (tens)
				// Plating TM Load set
				designLoadSets.Add (new DesignLoadSetPSM("SEA-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				// Chemical tanker SEA sets use MaximumInternalPressure as the second pressure
				// selection and false as the final flag.
				designLoadSets.Add(new DesignLoadSetPSM("SEA-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// hasDeckLoads is not read in this branch, so these four UDL entries are added on
				// every call that reaches it. That gives a fixed 14 entries before the combined
				// sets, and 16 or 18 when isOSV is true.
				designLoadSets.Add(new DesignLoadSetPSM("UDL-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("UDL-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("UDL-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("UDL-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

				// The FD pair is the same as in the LNG branch: full load, local forces scenario
				// and maximum internal pressure for both selections.
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// TK-1 uses corroded side shell pressures for both selections with the corroded
				// delta-p method, as in the LNG branch.
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				// TK-2 combines the corroded first selection with plain InternalPressure and the
				// uncorroded delta-p method.
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// TK-3 uses CorrodedSideShellAllBallasts for both pressure selections and the
				// corroded delta-p method. It therefore matches TK-1 except for its alternate-load
				// scenario.
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				// Combined Load Sets
				// 1, Full Load - Most Severe (SEA Only Condition): Deflection Envelope max out for compression stress
				// 2, Alternative Full Load - Max reslstant moduli (related to SEA with pressure): Resultant stress envelope max of comression and max of tension 
				if (isOSV)
				{
					// Combined sets follow the same isOSV and isTransversePSM rules as the other
					// branches.
					if (isTransversePSM)
					{
						// Transverse
						// Condition 1 : Hog	Plating TM, most severe
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1+SEA-1", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// The second transverse entry here uses LocalFE_PlatingTM_Max_tension_Hog,
						// unlike the HogAndSag components used at this spot in the other branches.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2+SEA-2", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_PlatingTM_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}

					else
					{
						// Longitudinal
						// Condition 1 Hog	compression - Plating TM most severe)
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// The longitudinal combined entries match those of the bulk and LNG
						// branches.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

						designLoadSets.Add(new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}
				}
			}
			else if (position == MEnumLevel1.Oil_Bulk_Ore_Carrier || position == MEnumLevel1.Oil_Bulk_Ore_Combination_Carrier || position == MEnumLevel1.Tw_D_Oil_Bulk_Ore_Carrier)
			{
				// Transverse and Longitudinal
				// 1 SEA, 1 Tank/WB Load Set per condition and SLM
				designLoadSets.Add (new DesignLoadSetPSM("SEA-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				// Three combination carrier types share this branch. Its SEA sets use
				// MaximumInternalPressure as the second selection, and it then follows the
				// chemical tanker layout, with the deck sets restored behind hasDeckLoads. The
				// count is 10, or 14 with deck loads, plus 2 or 4 with isOSV.
				designLoadSets.Add(new DesignLoadSetPSM("SEA-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// Longitudinal Only Load Sets (Plating TM = Tanks longitudinals)
				// Not applicable for FE Sub System Approach (Local FE Approach)
				if (hasDeckLoads)
				{
					// Deck sets are added only when hasDeckLoads is true, in the same order as in
					// the other guarded branches.
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				}

				// The FD pair is the same as in the LNG and chemical branches.
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// These TK sets match the chemical tanker entries in scenario, pressure selections
				// and delta-p method.
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// TK-3 uses the corroded selection for both pressures with the corroded delta-p
				// method, as in the chemical branch.
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,hog)", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,sag)", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				// Combined Load Sets
				// 1, Full Load - Most Severe (SEA Only Condition): Deflection Envelope max out for compression stress
				// 2, Alternative Full Load - Max reslstant moduli (related to SEA with pressure): Resultant stress envelope max of comression and max of tension 
				if (isOSV)
				{
					// The second transverse entry uses LocalFE_PlatingTMMaxStress2_HogAndSag, as
					// in the bulk carrier branch.
					if (isTransversePSM)
					{
						// Transverse
						// Condition 1 : Hog	Plating TM, most severe
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1+SEA-1", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2+SEA-2", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress2_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}
					else
					{
						// Longitudinal
						// Condition 1 Hog (Compression - Plating TM most severe)
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

						// The second longitudinal pair uses the holds-empty scenario and
						// LocalFE_Plating_Max_tension_Hog for both hog and sag.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}
				}
			}
			else if (position == MEnumLevel1.Side_Loading_Bulk_Carrier || position == MEnumLevel1.General_CargoBreakBulk || position == MEnumLevel1.Mixed_Bulk_Cargo_Carrier)
			{
				// Transverse and Longitudinal
				// 1 SEA, 1 Tank/WB Load Set per condition and SLM
				designLoadSets.Add (new DesignLoadSetPSM("SEA-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				// Side-loading bulk carriers, general cargo and mixed bulk cargo carriers start
				// with the same ten hog-then-sag SEA and TK sets as the bulk carrier branch. They
				// then also add FD and corroded TK sets, for 18 entries, or 22 with deck loads.
				// isOSV adds 2 or 4 more, so the largest list, with deck loads and longitudinal
				// combined sets, has 26 entries.
				designLoadSets.Add(new DesignLoadSetPSM("SEA-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.InternalPressureCorrodedFace, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("SEA-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("SEA-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.InternalPressureCorrodedFace, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				// This closes the first group. It is argument for argument the same as the
				// corresponding entry in the bulk carrier branch.
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.AllPressuresMaximum, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

				// Longitudinal Only Load Sets (Plating TM = Tanks longitudinals)
				// Not applicable for FE Sub System Approach (Local FE Approach)
				if (hasDeckLoads)
				{
					// The deck sets are guarded by hasDeckLoads, as in the bulk carrier branch.
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					designLoadSets.Add(new DesignLoadSetPSM("UDL-2,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.Deck_Pressure, ApplicablePressureEnum.None, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
				}
				// The FD pair follows the deck sets here, as in the LNG and combination branches.
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("FD-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Full_Load, CSRHLoadScenarioEnum.Local_Forces_Homogeneous, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.MaximumInternalPressure, ApplicablePressureEnum.MaximumInternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// These TK entries reuse names already added earlier in this branch, such as
				// TK-1,WB-1,hog, but with a different scenario and different pressure settings. In
				// this branch a name alone therefore does not single out one entry.
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-1,WB-1,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.CorrodedSideShellAllBallasts, DeltaPCalculationEnum.CalculateFromPressureCorroded, false));

				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-2,WB-3,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// TK-3 here uses InternalPressure as the second selection and the plain delta-p
				// method. In the chemical and combination branches, TK-3 uses the corroded
				// selection for both pressures.
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,hog", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));
				designLoadSets.Add(new DesignLoadSetPSM("TK-3,WB-4,sag", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Alternate_load, MaxLoadComponentEnum.ContinuousLongitudinalGirderCheck_SeaOnly, ApplicablePressureEnum.CorrodedSideShellAllBallasts, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, false));

				// Combined Load Sets
				// 1, Full Load - Most Severe (SEA Only Condition): Deflection Envelope max out for compression stress
				// 2, Alternative Full Load - Max reslstant moduli (related to SEA with pressure): Resultant stress envelope max of comression and max of tension 
				if (isOSV)
				{
					// Combined sets follow the same isOSV and isTransversePSM rules as the other
					// branches.
					if (isTransversePSM)
					{
						// Transverse
						// Condition 1 : Hog	Plating TM, most severe
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1+SEA-1", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_PlatingTMMaxStress_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// This second transverse entry uses
						// LocalFE_PlatingTM_Max_Tension_HogAndSag, as in the LNG branch.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2+SEA-2", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_PlatingTM_Max_Tension_HogAndSag, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}

					else
					{
						// Longitudinal
						// Condition 1 Hog	compression - Plating TM most severe)
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						// The longitudinal combined entries again share one maximum load component
						// across each hog and sag pair.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Homogeneous_cargo, MaxLoadComponentEnum.LocalFE_Plating_MaxStress_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));

						designLoadSets.Add(new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Hog, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Sag, LoadingTypeEnum.Ballast, CSRHLoadScenarioEnum.Holds_empty_HFO_water_ballast, MaxLoadComponentEnum.LocalFE_Plating_Max_tension_Hog, ApplicablePressureEnum.MaximumExternalPressure, ApplicablePressureEnum.InternalPressure, DeltaPCalculationEnum.CalculateFromPressure, true));
					}
				}
			}

			}catch(Exception e){
                        // Any exception thrown while filling the list arrives here. It is logged
                        // as a true-action error, the entries added so far remain, and the method
                        // goes on to exit tracing and return true.
                        _TrueActionExceptionLog(e);
                    }
                }
                    else if (!_bgExprResult)
            {
                // The false outcome is logged only while tracing is on, mirroring the true branch.
                if (_bgHSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Continue)
                {
                    _FalseLog();
                }

                // Keeps the result false on this path so the returned value matches the logged
                // outcome.
                _bgExprResult = false;
            }

            if (_bgHSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Continue)
            {
                // Closes the trace opened on entry, reporting the out parameter by name together
                // with the list as it stands. After a logged exception that list may be partial or
                // null.
                rts.ExitPredicate(new string[] { "designLoadSets" }, new object[] { designLoadSets });
            }
            
            // Returns the predicate result. Callers read the load sets from designLoadSets, not
            // from this value.
            return _bgExprResult;
		}
	}
}
