/*
 * Computes plate fatigue lives at weld hot spots for each EPP of one plate at one cross-section
 * position, and collects the results as rows in lists for EPPs, hot spots, loading conditions,
 * load cases and the plate. RunLinkCompiled runs the steps in a fixed nest: for each EPP, for each
 * of hot spots 1 to 4, for each fatigue loading condition, and for each fatigue load case. Each
 * step method reads and writes ref locals that the driver declares and passes on to later steps.
 * For each load case the steps fill a HotSpotOffshoreFatigueLoadCase record with pressures, local
 * plate bending stresses, global hull girder stresses for hot spots 3 and 4, the stress range and
 * the mean stress; a second pass turns those records into fatigue stress ranges and picks a
 * predominant case per loading condition. Damage from that predominant case is weighted by time
 * fractions and added to the hot spot's totals, which give its fatigue life, and the shortest life
 * decides which EPP and hot spot govern the plate row.
 */
using System;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Admin;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
    /// <summary>
    /// Holds only static step methods and an empty constructor; a run keeps its state in the locals
    /// and ref arguments of RunLinkCompiled, not in fields of this class.
    /// </summary>
    public class CDNV_RV5_Fatigue_OffshoreFatiguePlateAnalysisForHotSpot : TaskDiagramBase
    {
        /// <summary>
        /// Shared rule library behind every Rules.* call below; each access returns
        /// AllRuleBases.Instance, so all steps work against the same object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Preparations, global variables, and execution of DCL scripts
        /// </summary>

        public static bool Preparations(ref PrPlate prPlate,    // Input

                                        ref double XPositionInmm, ref double PlateFatigueSCF_K,
                                        ref RuleErrorList ErrorList,

                                        // Outputs
                                        ref EPPOffshoreFatigueResults plateOffshoreFatigueResult,
                                        ref double t_n50, ref bool isPlateCalculated,

                                        // Service added by DCD
                                        IRuleService Service = null)
        {
            #region Script
            // First step of a run: it takes the error list from Service, so Service must be
            // non-null here, and RunLinkCompiled replaces a null argument with GlobalService
            // before calling. It also creates the plate-level row that Results_for_plate later
            // fills from the governing EPP, reads the net thickness that later steps share, and
            // clears isPlateCalculated.
            ErrorList = Service.ErrorList;

            // The plate row is only created here; Write_plate_if_calculated adds it to the output
            // list, and only when at least one hot spot got a fatigue life.
            plateOffshoreFatigueResult = new EPPOffshoreFatigueResults();
            plateOffshoreFatigueResult.RowID = prPlate.prPanel.ScriptId;
            plateOffshoreFatigueResult.PanelScriptID = prPlate.prPanel.ScriptId;
            plateOffshoreFatigueResult.Panel = prPlate.prPanel.Name;
            plateOffshoreFatigueResult.PlateScriptID = prPlate.ScriptId;
            plateOffshoreFatigueResult.Plate = prPlate.Name;
            // XPos is the cross-section position in millimetres as passed in; the x positions
            // computed later for individual hot spots are not stored on this row.
            plateOffshoreFatigueResult.XPos = XPositionInmm;

            // t_n50 is read once per plate and reused for every EPP, hot spot and load case;
            // Thickness_effect reads the net thickness again through prEPP.prPlate.
            t_n50 = prPlate.NetThickness50;
            isPlateCalculated = false;
            // Guards the stress concentration factor used by every plate bending stress call: any
            // magnitude below 0.1, for example 0.05 or 0.0, is reported as unspecified through
            // ErrorList.FatalError, and RuleErrorList decides what that means for the run.
            if (Math.Abs(PlateFatigueSCF_K) < 0.1)
            {
                ErrorList.FatalError("The stress concentration factor K for plate fatigue is not specified.", "");
            }
            #endregion Script

            // Every step method returns true and RunLinkCompiled ignores the returned values, so
            // problems reach the user only through ErrorList.
            return true;
        }

        /// <summary>
        /// Per-EPP setup that runs once before the hot spot loop. It fetches the compartments on
        /// both sides of the EPP and their data records, decides whether the EPP is flat enough to
        /// analyse, clears the four per-hot-spot calculated flags, and reads the spacing and unit
        /// warping that all hot spots of this EPP share. RunLinkCompiled then uses the two data
        /// records and isFlatEPP to decide whether to analyse the EPP at all.
        /// </summary>
        public static bool Compartments_and_radius_of_plate(ref Ship theShip,   // Input
                                                            ref PrEPP prEPP,    // Input

                                                            ref CCompartment currentCompartment,
                                                            ref CCompartment adjacentCompartment,
                                                            ref DNVRV5CompartmentData currentCompartmentData,
                                                            ref DNVRV5CompartmentData adjacentCompartmentData,
                                                            ref bool isFlatEPP, ref bool hs1isCalculated,
                                                            ref bool hs2isCalculated, ref bool hs3isCalculated,
                                                            ref bool hs4isCalculated, ref double spacing,
                                                            ref double omega_i_n50,

                                                            // Service added by DCD
                                                            IRuleService Service = null)
        {
            #region Script
            currentCompartment = prEPP.GetCurrentCsisCompartment();
            adjacentCompartment = prEPP.GetAdjacentCsisCompartment();
            // The eligibility test in RunLinkCompiled reads IsExternal on both data records, so
            // both lookups must yield a record.
            currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
            adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);

            // Flatness rule: the EPP counts as flat when its smallest radius is 5000 or more, in
            // the units GetMinRadius returns. A radius of 4999 excludes the EPP from the analysis,
            // and 5000 includes it.
            isFlatEPP = prEPP.GetMinRadius() >= 5000;
            // The hot spot flags are reset for each EPP. Total_fatigue_damage sets a flag when its
            // hot spot gets a life, and Results_for_plate reads the flags to find the shortest
            // life.
            hs1isCalculated = false;
            hs2isCalculated = false;
            hs3isCalculated = false;
            hs4isCalculated = false;

            // Spacing is read once here and passed to Calc_sigma_PTD_ijk and
            // Stress__static_pressure; it is also stored on the EPP row.
            spacing = prEPP.GetSpacing();
            // Unit warping value of the EPP, passed on to the global dynamic stress calls for hot
            // spots 3 and 4.
            omega_i_n50 = prEPP.UnitWarpingLCP;
            #endregion Script

            return true;
        }

        /// <summary>
        /// Creates the EPP result row and adds it to EPPOffshoreFatigueResultsList at once, so the
        /// row is listed even if none of its hot spots later gets a fatigue life. It also creates
        /// the empty per-EPP hot spot list, which Set_hot_spot_data fills in hot spot order and
        /// Results_for_plate indexes by position.
        /// </summary>
        public static bool Prep_eppOffshoreFatigueResults(ref PrPlate prPlate,    // Input
                                                          ref double XPositionInmm, ref ListEPPOffshoreFatigueResults EPPOffshoreFatigueResultsList,
                                                          ref double PlateFatigueSCF_K, ref double t_n50, ref PrEPP prEPP, ref double spacing,

                                                          // Outputs
                                                          ref EPPOffshoreFatigueResults eppOffshoreFatigueResults,
                                                          ref ListHotspotOffshoreFatigueResults hotspotsForThisEPP,

                                                          // Service added by DCD
                                                          IRuleService Service = null)
        {
            #region Script
            eppOffshoreFatigueResults = new EPPOffshoreFatigueResults();
            // The row is added before its fields are set. Because it is a reference type, later
            // writes by Fatigue_life_check and Results_for_plate show up in the list entry.
            EPPOffshoreFatigueResultsList.Add(eppOffshoreFatigueResults);
            eppOffshoreFatigueResults.RowID = prEPP.prPanel.Panel.ScriptId;
            eppOffshoreFatigueResults.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
            eppOffshoreFatigueResults.Panel = prEPP.prPanel.Panel.Name;
            eppOffshoreFatigueResults.PlateScriptID = prEPP.prPlate.ScriptId;
            eppOffshoreFatigueResults.Plate = prEPP.prPlate.Name;
            eppOffshoreFatigueResults.EPPId = prEPP.Id;
            eppOffshoreFatigueResults.XPos = XPositionInmm;
            // K, spacing and net thickness are kept so that the plate row can later copy them from
            // whichever EPP governs.
            eppOffshoreFatigueResults.SCF_K = PlateFatigueSCF_K;
            eppOffshoreFatigueResults.Spacing = spacing;
            eppOffshoreFatigueResults.PlateThickness_n50 = t_n50;
            // A fresh list for each EPP; its positions 0 to 3 hold hot spots 1 to 4, because the
            // hot spot loop appends in that order.
            hotspotsForThisEPP = new ListHotspotOffshoreFatigueResults();
            #endregion Script

            return true;
        }

        /// <summary>
        /// Places one hot spot of the EPP and creates its result row. Hot spots 1 and 2 lie at the
        /// EPP start and end points at the section x. Hot spots 3 and 4 lie at the middle point:
        /// hot spot 3 at the cross-section's first aft x, and hot spot 4 at that x plus the EPP
        /// length in the longitudinal direction. The pressure point is the load calculation point
        /// moved halfway along that length. The row is added to both the run-wide hot spot list and
        /// the per-EPP list.
        /// </summary>
        public static bool Set_hot_spot_datac2046d33_0801_48d8_8ea5_435084c669af(ref PrPlate prPlate,    // Input
                                                                                 ref double XPositionInmm, ref MCrossSection crossSection,
                                                                                 ref ListHotspotOffshoreFatigueResults hotspotOffshoreFatigueResultsList,
                                                                                 ref PrEPP prEPP, ref ListHotspotOffshoreFatigueResults hotspotsForThisEPP, ref int hotSpotIndex,

                                                                                 // Outputs
                                                                                 ref double xPosInmmHS, ref double yHS, ref double zHS,
                                                                                 ref double xPosInmmPressure, ref double yPressure, ref double zPressure, ref double webDistEPP,
                                                                                 ref HotspotOffshoreFatigueResults hotspotOffshoreFatigueResults, ref bool damageForHotSpotisCalculated,

                                                                                 // Service added by DCD
                                                                                 IRuleService Service = null)
        {
            #region Script
            // Default x for hot spots 1 and 2; hot spots 3 and 4 overwrite it below. Any index
            // outside 1 to 4 keeps this x, and yHS and zHS stay as passed in.
            xPosInmmHS = XPositionInmm;
            // webDistEPP is the long side length when the long side runs LongitudinalDirInMm,
            // otherwise the short side length.
            if (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm)
            {
                webDistEPP = prEPP.LongSideLength;
            }
            else
            {
                webDistEPP = prEPP.ShortSideLength;
            }

            if (hotSpotIndex == 1)
            {
                yHS = prEPP.StartPoint.Y;
                zHS = prEPP.StartPoint.Z;
            }
            else if (hotSpotIndex == 2)
            {
                yHS = prEPP.EndPoint.Y;
                zHS = prEPP.EndPoint.Z;
            }
            else if (hotSpotIndex == 3 || hotSpotIndex == 4)
            {
                // Hot spots 3 and 4 share the middle point's y and z and differ only in x.
                yHS = prEPP.GetPointAtMiddleLength().Y;
                zHS = prEPP.GetPointAtMiddleLength().Z;
                if (hotSpotIndex == 3)
                {
                    xPosInmmHS = crossSection.FirstAftInmm;
                }
                else if (hotSpotIndex == 4)
                {
                    // Worked example: FirstAftInmm = 12000 and webDistEPP = 800 place hot spot 3
                    // at x = 12000 and hot spot 4 at x = 12800.
                    xPosInmmHS = crossSection.FirstAftInmm + webDistEPP;
                }
            }
            // The pressure x lies midway between hot spots 3 and 4: with the numbers above, 12000
            // + 800 / 2 = 12400. It is the same for all four hot spots of an EPP.
            xPosInmmPressure = crossSection.FirstAftInmm + webDistEPP / 2;
            // Pressures are evaluated at the load calculation point's y and z, not at the hot
            // spot's own coordinates.
            yPressure = prEPP.LCP.Position.Y;
            zPressure = prEPP.LCP.Position.Z;

            hotspotOffshoreFatigueResults = new HotspotOffshoreFatigueResults();
            // The row is added to both lists before it is filled. Results_for_plate reads
            // hotspotsForThisEPP[0] to [3] and relies on the order in which rows are added here.
            hotspotOffshoreFatigueResultsList.Add(hotspotOffshoreFatigueResults);
            hotspotsForThisEPP.Add(hotspotOffshoreFatigueResults);
            hotspotOffshoreFatigueResults.RowID = prEPP.prPanel.Panel.ScriptId;
            hotspotOffshoreFatigueResults.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
            hotspotOffshoreFatigueResults.Panel = prEPP.prPanel.Panel.Name;
            hotspotOffshoreFatigueResults.PlateScriptID = prEPP.prPlate.ScriptId;
            hotspotOffshoreFatigueResults.Plate = prEPP.prPlate.Name;
            hotspotOffshoreFatigueResults.EPPId = prEPP.Id;
            // XPos stores the section position, while y, z and HotSpot identify the hot spot. The
            // per-load-case rows store the hot spot's own x instead.
            hotspotOffshoreFatigueResults.XPos = XPositionInmm;
            hotspotOffshoreFatigueResults.y = yHS;
            hotspotOffshoreFatigueResults.z = zHS;
            hotspotOffshoreFatigueResults.HotSpot = hotSpotIndex;
            // Cleared for each hot spot. Elementary_fatigue_damage sets it once any loading
            // condition yields a non-zero predominant range, and nothing clears it again for this
            // hot spot.
            damageForHotSpotisCalculated = false;
            #endregion Script

            return true;
        }

        /// <summary>
        /// Reads the still water bending moments at the hot spot's x for Stress_due_to_SW_BM. The
        /// position is converted from millimetres to metres, so 52300 mm becomes 52.3 m. Which
        /// output receives the sagging value depends on whether the ship is a container carrier.
        /// </summary>
        public static bool Get_stillwater_BM(ref Ship theShip,   // Input

                                             ref double xPosInmmHS, ref double M_sw_h, ref double M_sw_s,
                                             ref double M_sw_h_min_container,

                                             // Service added by DCD
                                             IRuleService Service = null)
        {
            #region Script
            // The hogging moment is read for every ship type.
            M_sw_h = UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, CSRHSagHogEnum.hog, xPosInmmHS / 1000.0);
            // Ships that are not container carriers: the sagging value goes to M_sw_s and the
            // container-only output is zeroed.
            if (!theShip.ApplicableRules.IsContainerCarrier)
            {
                M_sw_s = UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, CSRHSagHogEnum.sag, xPosInmmHS / 1000.0);
                M_sw_h_min_container = 0.0;
            }
            else
            {
                M_sw_s = 0.0;
                // Container carriers: M_sw_s is zero and the same sagging lookup is stored in
                // M_sw_h_min_container, so the stress routine receives it through a different
                // argument.
                M_sw_h_min_container = UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, CSRHSagHogEnum.sag, xPosInmmHS / 1000.0);
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Chooses the welded-side and non-welded-side compartments for this hot spot: at the start
        /// point for hot spot 1, at the end point for hot spot 2, and at the short side for hot
        /// spots 3 and 4. For any other index the four outputs keep their incoming values, which
        /// RunLinkCompiled sets to null. Later steps dereference both data records, so the
        /// compartments must resolve to records.
        /// </summary>
        public static bool Set_compartments9a725aea_31bb_4e7c_9b85_98bdc82beb99(ref Ship theShip,   // Input
                                                                                ref PrEPP prEPP, ref int hotSpotIndex,

                                                                                ref DNVRV5CompartmentData weldedSideCompartmentData,
                                                                                ref DNVRV5CompartmentData nonWeldedSideCompartmentData,
                                                                                ref CCompartment weldedSideCompartment, ref CCompartment nonWeldedSideCompartment,

                                                                                // Service added by DCD
                                                                                IRuleService Service = null)
        {
            #region Script
            if (hotSpotIndex == 1)
            {
                weldedSideCompartment = prEPP.WeldedSideCompartmentAtStartPoint();
                // Each compartment is turned into its data record through the ship's compartment
                // collection; every branch repeats this lookup.
                weldedSideCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(weldedSideCompartment);
                nonWeldedSideCompartment = prEPP.NonWeldedSideCompartmentAtStartPoint();
                nonWeldedSideCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(nonWeldedSideCompartment);
            }
            else if (hotSpotIndex == 2)
            {
                weldedSideCompartment = prEPP.WeldedSideCompartmentAtEndPoint();
                weldedSideCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(weldedSideCompartment);
                nonWeldedSideCompartment = prEPP.NonWeldedSideCompartmentAtEndPoint();
                nonWeldedSideCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(nonWeldedSideCompartment);
            }
            else if (hotSpotIndex == 3 || hotSpotIndex == 4)
            {
                weldedSideCompartment = prEPP.WeldedSideCompartmentAtShortSide();
                weldedSideCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(weldedSideCompartment);
                nonWeldedSideCompartment = prEPP.NonWeldedSideCompartmentAtShortSide();
                nonWeldedSideCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(nonWeldedSideCompartment);
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Time in a corrosive environment for each side of the hot spot, evaluated at the hot
        /// spot's y and z. Each result starts at 0.0 and is computed only when that side has a data
        /// record, so a missing record gives 0.0 rather than an error. Only the welded-side value
        /// later feeds the damage, through the loading-condition row's T_C_25.
        /// </summary>
        public static bool Time_in_corrosive_environmente58a61f6_40bd_4d1e_8c8f_665d6111fd9f(ref MCrossSection crossSection,   // Input
                                                                                             ref RuleErrorList ErrorList,   // Input
                                                                                             ref double yHS, ref double zHS,
                                                                                             ref DNVRV5CompartmentData weldedSideCompartmentData,
                                                                                             ref DNVRV5CompartmentData nonWeldedSideCompartmentData,

                                                                                             ref double T_C_25_weldedSide, ref double T_C_25_nonWeldedSide,

                                                                                             // Service added by DCD
                                                                                             IRuleService Service = null)
        {
            #region Script
            T_C_25_weldedSide = 0.0;
            if (weldedSideCompartmentData != null)
            {
                // The boolean returned by the _OK routine is not checked; any problem it finds
                // must be reported through ErrorList.
                Rules.TimeInCorrosiveEnvironment_OK(crossSection, weldedSideCompartmentData.Type, yHS, zHS,
                                                   ErrorList, out T_C_25_weldedSide);
            }

            T_C_25_nonWeldedSide = 0.0;
            if (nonWeldedSideCompartmentData != null)
            {
                Rules.TimeInCorrosiveEnvironment_OK(crossSection, nonWeldedSideCompartmentData.Type, yHS, zHS,
                                                   ErrorList, out T_C_25_nonWeldedSide);
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// S-N curve parameters for Elementary_fatigue_damage: the class is fixed to
        /// SNCurveClass.BKP, and m, K_2 and delta_Sigma_q are read from the in-air parameters for
        /// that class. It runs once per hot spot and gives the same values each time.
        /// </summary>
        public static bool SN_curve_data22728a3d_4b47_4ce7_b245_98b6ff316acb(ref double m, ref double K_2, ref double delta_Sigma_q,
                                                                             ref SNCurveClass snClass,

                                                                             // Service added by DCD
                                                                             IRuleService Service = null)
        {
            snClass = SNCurveClass.BKP;
            // The rule call takes K_2, m and delta_Sigma_q in that order, which differs from this
            // method's own parameter order.
            Rules.S_N_paramsAir(snClass, out K_2, out m, out delta_Sigma_q);
            return true;
        }

        /// <summary>
        /// Setup for one loading condition at one hot spot. It starts an empty list for this
        /// condition's load case records, makes the condition the ship's current one, and fetches
        /// both sides' compartment loads. The ship keeps this setting after the method returns, and
        /// the next loading condition replaces it. Calculate_Pressures zeroes a side's internal
        /// pressures when its load is null.
        /// </summary>
        public static bool Preparation7470608c_b411_45d6_bb23_ddfa2b46f99c(ref Ship theShip,   // Input
                                                                           ref DNVRV5CompartmentData weldedSideCompartmentData,
                                                                           ref DNVRV5CompartmentData nonWeldedSideCompartmentData,
                                                                           ref DNVRV5LoadingCondition loadCondition,
                                                                           ref ListHotSpotOffshoreFatigueLoadCase hotSpotLoadCasesForHotSpot,
                                                                           ref DNVRV5CompartmentLoad weldedSideCompLoad,
                                                                           ref DNVRV5CompartmentLoad nonWeldedSideCompLoad,

                                                                           // Service added by DCD
                                                                           IRuleService Service = null)
        {
            #region Script
            // A new list for each hot spot and loading condition; the second pass in
            // RunLinkCompiled reads exactly the records that Prepare_load_case adds to it.
            hotSpotLoadCasesForHotSpot = new ListHotSpotOffshoreFatigueLoadCase();
            // Shared state on theShip: it is set before this condition's load cases run and is
            // left in place afterwards.
            theShip.Loads.CurrentLoadingCondition = loadCondition;
            weldedSideCompLoad = loadCondition.CompartmentLoadFromCompData(weldedSideCompartmentData);
            nonWeldedSideCompLoad = loadCondition.CompartmentLoadFromCompData(nonWeldedSideCompartmentData);
            #endregion Script

            return true;
        }

        /// <summary>
        /// Creates the record for one load case of one loading condition at one hot spot and adds
        /// it to the list from Preparation. The record holds identification, the load case name as
        /// text, the hot spot number, the condition's f_e and the net thickness. Every later step
        /// of the load case loop writes its results onto this same object.
        /// </summary>
        public static bool Prepare_load_casef89cc0d4_eca1_4407_be1e_a750c6414bb0(ref PrPlate prPlate,    // Input
                                                                                ref double t_n50,
                                                                                ref PrEPP prEPP, ref int hotSpotIndex,
                                                                                ref double xPosInmmHS, ref double yHS, ref double zHS,
                                                                                ref DNVRV5LoadingCondition loadCondition,
                                                                                ref ListHotSpotOffshoreFatigueLoadCase hotSpotLoadCasesForHotSpot,
                                                                                ref EnumCSRHFatLoadCases loadCase,

                                                                                // Outputs
                                                                                ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,

                                                                                // Service added by DCD
                                                                                IRuleService Service = null)
        {
            #region Script
            hotSpotLoadCase = new HotSpotOffshoreFatigueLoadCase();
            hotSpotLoadCasesForHotSpot.Add(hotSpotLoadCase);
            hotSpotLoadCase.RowID = prEPP.prPanel.Panel.ScriptId;
            hotSpotLoadCase.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
            hotSpotLoadCase.PlateScriptID = prEPP.prPlate.ScriptId;
            hotSpotLoadCase.Panel = prEPP.prPanel.Panel.Name;
            // Unlike the hot spot result row, this record stores the hot spot's own x, which
            // differs from the section x for hot spots 3 and 4.
            hotSpotLoadCase.XPos = xPosInmmHS;
            hotSpotLoadCase.Plate = prEPP.prPlate.Name;
            hotSpotLoadCase.EPPId = prEPP.Id;
            hotSpotLoadCase.y = yHS;
            hotSpotLoadCase.z = zHS;
            hotSpotLoadCase.LoadCond = loadCondition.Name;
            // The enum value is stored as its name; Predominant_load_case copies this text to the
            // loading-condition row.
            hotSpotLoadCase.LoadCase = loadCase.ToString();
            hotSpotLoadCase.HotSpot = hotSpotIndex;
            // f_e comes from the loading condition, and Fatigue_stress_range reads it back from
            // this record for the mean stress and stress range rules.
            hotSpotLoadCase.f_e = loadCondition.fe;
            hotSpotLoadCase.PlateThickness_n50 = t_n50;
            #endregion Script

            return true;
        }

        /// <summary>
        /// Global hull girder dynamic stress, computed for hot spots 3 and 4 only. For hot spots 1
        /// and 2 nothing happens: every output keeps its incoming value and the record's global
        /// stress fields are not touched. Two calls, for load case parts 1 and 2, hand the record
        /// to the rule routine, and Calc_sigma_delta_HS later reads sigma_GD_i1j and sigma_GD_i2j
        /// from it.
        /// </summary>
        public static bool Stress_due_to_wave_BM(ref Ship theShip,   // Input
                                                 ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref GlobalData fatGlobalData,   // Input
                                                 ref double omega_i_n50, ref int hotSpotIndex,   // Input
                                                 ref double xPosInmmHS, ref double yHS, ref double zHS,   // Input
                                                 ref DNVRV5LoadingCondition loadCondition,   // Input
                                                 ref EnumCSRHFatLoadCases loadCase,   // Input
                                                 ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input

                                                 ref double M_wt_LC_i1_user, ref double M_wt_LC_i2_user,   // Output
                                                 ref bool userSpecifiedBiMoment1, ref bool userSpecifiedBiMoment2,   // Output
                                                 ref CSRHLoadCaseEnum LC1, ref CSRHLoadCaseEnum LC2,   // Output
                                                 ref double K_a, ref double f_NA,   // Output

                                                 // Service added by DCD
                                                 IRuleService Service = null)
        {
            if (hotSpotIndex == 3 || hotSpotIndex == 4)
            {
                // Defaults are zero bi-moment values with both flags true. They are passed on
                // unchanged unless the ship is not a tanker and has a large deck opening.
                M_wt_LC_i1_user = 0.0;
                M_wt_LC_i2_user = 0.0;
                userSpecifiedBiMoment1 = true;
                userSpecifiedBiMoment2 = true;
                if ((!theShip.ApplicableRules.IsTanker) && theShip.ApplicableRules.HasLargeDeckOpening)
                {
                    // The fatigue load case is mapped to two load case values, one for part 1 and
                    // one for part 2. Each is then used to look up a user bi-moment at the hot
                    // spot's x in metres.
                    Rules.Convert_LoadCaseKGV2EJenum(loadCase, 1, out LC1);
                    Rules.Convert_LoadCaseKGV2EJenum(loadCase, 2, out LC2);

                    // Each flag becomes the boolean the lookup returns, and the moment value
                    // arrives through the ref argument.
                    userSpecifiedBiMoment1 = loadCondition.GetUserSpecifiedDynamicBiMomentFatigue(xPosInmmHS / 1000.0, LC1, ref M_wt_LC_i1_user);
                    userSpecifiedBiMoment2 = loadCondition.GetUserSpecifiedDynamicBiMomentFatigue(xPosInmmHS / 1000.0, LC2, ref M_wt_LC_i2_user);
                }

                // K_a and f_NA are fixed at 1.0 here and set to 1.0 again in Stress_due_to_SW_BM.
                K_a = 1.0;
                f_NA = 1.0;
                // Part 1 call: x is passed in millimetres, while y and z are divided by 1000 into
                // metres. The part 2 call below differs only in its flag, user bi-moment value and
                // part number.
                Rules.sigmaGD_LocalPlateBendingFatigue(theShip, loadCondition, hotSpotLoadCase, loadCase, ScalingFactor_Sag_M_w, ScalingFactor_Hog_M_w,
                                                        userSpecifiedBiMoment1, M_wt_LC_i1_user,
                                                        omega_i_n50, 1, xPosInmmHS, yHS / 1000, zHS / 1000,
                                                        fatGlobalData, K_a, f_NA);
                Rules.sigmaGD_LocalPlateBendingFatigue(theShip, loadCondition, hotSpotLoadCase, loadCase, ScalingFactor_Sag_M_w, ScalingFactor_Hog_M_w,
                                                        userSpecifiedBiMoment2, M_wt_LC_i2_user,
                                                        omega_i_n50, 2, xPosInmmHS, yHS / 1000, zHS / 1000,
                                                        fatGlobalData, K_a, f_NA);
            }
            return true;
        }

        /// <summary>
        /// Computes the pressures on both sides of the EPP at the pressure point for one load case,
        /// each for parts 1 and 2. Names ending in c belong to the welded side and names ending in
        /// a to the non-welded side. PW and PS come from the external routine, and Pls, Pbs, Pld
        /// and Pbd come from the internal routine. For each side only one family is computed:
        /// external if the side is external, internal if it has a compartment load, otherwise none.
        /// The other family is zeroed, so every output is set on every path.
        /// </summary>
        public static bool Calculate_Pressureseb02de9b_a1da_4afc_a17f_b59bb015fee6(ref Ship theShip,   // Input
                                                                                   ref MCrossSection crossSection,   // Input
                                                                                   ref PrEPP prEPP,   // Input
                                                                                   ref double xPosInmmPressure, ref double yPressure, ref double zPressure,   // Input
                                                                                   ref DNVRV5CompartmentData weldedSideCompartmentData,   // Input
                                                                                   ref DNVRV5CompartmentData nonWeldedSideCompartmentData,   // Input
                                                                                   ref DNVRV5LoadingCondition loadCondition,   // Input
                                                                                   ref DNVRV5CompartmentLoad weldedSideCompLoad,   // Input
                                                                                   ref DNVRV5CompartmentLoad nonWeldedSideCompLoad,   // Input
                                                                                   ref EnumCSRHFatLoadCases loadCase,   // Input
                                                                                   ref double Pls1c, ref double Pbs1c, ref double Pld1c,   // Output
                                                                                   ref double Pbd1c, ref double PW1c, ref double PS1c,   // Output
                                                                                   ref double Pls2c, ref double Pbs2c, ref double Pld2c,   // Output
                                                                                   ref double Pbd2c, ref double PW2c, ref double PS2c,   // Output
                                                                                   ref PressureData pressureData,   // Output

                                                                                   ref double Pls1a, ref double Pbs1a, ref double Pld1a,   // Output
                                                                                   ref double Pbd1a, ref double PW1a, ref double PS1a,   // Output
                                                                                   ref double Pls2a, ref double Pbs2a, ref double Pld2a,   // Output
                                                                                   ref double Pbd2a, ref double PW2a, ref double PS2a,   // Output

                                                                                   // Service added by DCD
                                                                                   IRuleService Service = null)
        {
            // One PressureData object is shared by all four internal pressure calls of both sides
            // in this load case.
            pressureData = new PressureData();

            //// Welded side compartment
            if (weldedSideCompartmentData.IsExternal)
            {
                // External welded side: the external routine runs for part 1 and part 2. PS2c is
                // computed but only PS1c is passed on to Calc_sigma_PTD_ijk.
                Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 1, xPosInmmPressure, yPressure, zPressure, prEPP.Level1Position, prEPP.Level2Position, out PW1c, out PS1c);
                Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 2, xPosInmmPressure, yPressure, zPressure, prEPP.Level1Position, prEPP.Level2Position, out PW2c, out PS2c);
                // An external side has no internal pressure components.
                Pls1c = 0.0;
                Pbs1c = 0.0;
                Pld1c = 0.0;
                Pbd1c = 0.0;
                Pls2c = 0.0;
                Pbs2c = 0.0;
                Pld2c = 0.0;
                Pbd2c = 0.0;
            }
            else if (weldedSideCompLoad != null)
            {
                // Internal compartment pressures
                Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, weldedSideCompLoad, weldedSideCompartmentData, crossSection,
                                             pressureData, 1, true, xPosInmmPressure, yPressure, zPressure, prEPP.IsWatertight,
                                             prEPP.Level1Position, prEPP.Slope,
                                             prEPP.Level2Position, nonWeldedSideCompartmentData.IsExternal, out Pls1c, out Pbs1c,
                                             out Pld1c, out Pbd1c);
                // Part 2 of the welded side's internal pressures. The bool true marks the welded
                // side, and the last flag passes whether the opposite side is external.
                Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, weldedSideCompLoad, weldedSideCompartmentData, crossSection,
                                             pressureData, 2, true, xPosInmmPressure, yPressure, zPressure, prEPP.IsWatertight,
                                             prEPP.Level1Position, prEPP.Slope,
                                             prEPP.Level2Position, nonWeldedSideCompartmentData.IsExternal, out Pls2c, out Pbs2c,
                                             out Pld2c, out Pbd2c);

                // An internal side carries no external wave or static pressure.
                PW1c = 0.0;
                PS1c = 0.0;
                PW2c = 0.0;
                PS2c = 0.0;
            }
            else
            {
                // The side is neither external nor loaded, for example an internal compartment
                // whose load lookup returned null. Every welded-side pressure is zero, so this
                // side adds nothing to the stresses.
                PW1c = 0.0;
                PS1c = 0.0;
                PW2c = 0.0;
                PS2c = 0.0;
                Pls1c = 0.0;
                Pbs1c = 0.0;
                Pld1c = 0.0;
                Pbd1c = 0.0;
                Pls2c = 0.0;
                Pbs2c = 0.0;
                Pld2c = 0.0;
                Pbd2c = 0.0;
            }

            //// Non-welded side compartment
            if (nonWeldedSideCompartmentData.IsExternal)
            {
                // Non-welded side, same pattern as the welded side; the results fill the outputs
                // ending in a.
                Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 1, xPosInmmPressure, yPressure, zPressure, prEPP.Level1Position, prEPP.Level2Position, out PW1a, out PS1a);
                Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 2, xPosInmmPressure, yPressure, zPressure, prEPP.Level1Position, prEPP.Level2Position, out PW2a, out PS2a);
                Pls1a = 0.0;
                Pbs1a = 0.0;
                Pld1a = 0.0;
                Pbd1a = 0.0;
                Pls2a = 0.0;
                Pbs2a = 0.0;
                Pld2a = 0.0;
                Pbd2a = 0.0;
            }
            else if (nonWeldedSideCompLoad != null)
            {
                // The bool false marks the non-welded side, and the opposite-side flag is the
                // welded side's IsExternal.
                Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, nonWeldedSideCompLoad, nonWeldedSideCompartmentData, crossSection,
                                             pressureData, 1, false, xPosInmmPressure, yPressure, zPressure, prEPP.IsWatertight,
                                             prEPP.Level1Position, prEPP.Slope,
                                             prEPP.Level2Position, weldedSideCompartmentData.IsExternal, out Pls1a, out Pbs1a,
                                             out Pld1a, out Pbd1a);
                Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, nonWeldedSideCompLoad, nonWeldedSideCompartmentData, crossSection,
                                             pressureData, 2, false, xPosInmmPressure, yPressure, zPressure, prEPP.IsWatertight,
                                             prEPP.Level1Position, prEPP.Slope,
                                             prEPP.Level2Position, weldedSideCompartmentData.IsExternal, out Pls2a, out Pbs2a,
                                             out Pld2a, out Pbd2a);
                PW1a = 0.0;
                PS1a = 0.0;
                PW2a = 0.0;
                PS2a = 0.0;
            }
            else
            {
                // All non-welded pressures are zero when that side is neither external nor has a
                // load.
                Pls1a = 0.0;
                Pbs1a = 0.0;
                Pld1a = 0.0;
                Pbd1a = 0.0;
                Pls2a = 0.0;
                Pbs2a = 0.0;
                Pld2a = 0.0;
                Pbd2a = 0.0;
                PW1a = 0.0;
                PS1a = 0.0;
                PW2a = 0.0;
                PS2a = 0.0;
            }
            return true;
        }

        /// <summary>
        /// Computes the wave pressure correction factors f_NL1 and f_NL2 for parts 1 and 2 at the
        /// pressure point. Each part first gets hW, the water head that gives the pressure at the
        /// waterline. The correction then comes from the point's z in metres, that head, and the
        /// loading condition's TlcMid. Calc_sigma_PTD_ijk applies f_NL1 and f_NL2 when it computes
        /// the dynamic bending stresses.
        /// </summary>
        public static bool Wave_pressure_corrrectionbaaa9613_ec07_42f9_a4db_5c555217adee(ref Ship theShip,   // Input
                                                                                         ref MCrossSection crossSection,   // Input
                                                                                         ref double xPosInmmPressure, ref double yPressure, ref double zPressure,   // Input
                                                                                         ref DNVRV5LoadingCondition loadCondition,   // Input
                                                                                         ref EnumCSRHFatLoadCases loadCase,   // Input

                                                                                         ref double hW1, ref double hW2,   // Output
                                                                                         ref double f_NL1, ref double f_NL2,   // Output

                                                                                         // Service added by DCD
                                                                                         IRuleService Service = null)
        {
            // x and y are passed in millimetres here, while z is converted to metres for the
            // correction calls below.
            Rules.WaterheadEqToPressureAtWaterline(theShip, loadCondition, loadCase, crossSection, 1, xPosInmmPressure, yPressure, out hW1);
            Rules.WaterheadEqToPressureAtWaterline(theShip, loadCondition, loadCase, crossSection, 2, xPosInmmPressure, yPressure, out hW2);
            Rules.WavePressureCorrection(zPressure / 1000, hW1,
                                         loadCondition.TlcMid, out f_NL1);
            Rules.WavePressureCorrection(zPressure / 1000, hW2,
                                         loadCondition.TlcMid, out f_NL2);
            return true;
        }

        /// <summary>
        /// Combines the two sides' pressures into net wave, internal dynamic and static pressures
        /// with sign factors eta, then computes the local plate bending stress for parts 1 and 2.
        /// The external side's wave pressure and the other side's internal pressures get opposite
        /// signs: a welded side that is external gives eta_W = +1 with eta_ld = eta_bd = -1. The
        /// hot spot and the EPP's long side direction decide which bending formula runs. All inputs
        /// and results are stored on hotSpotLoadCase, where Stress__static_pressure and the print
        /// copy read them.
        /// </summary>
        public static bool Calc_sigma_PTD_ijk(ref double PlateFatigueSCF_K,
                                              ref bool includeInternalStructure,
                                              ref RuleErrorList ErrorList,
                                              ref double t_n50,
                                              ref PrEPP prEPP, ref double spacing, ref int hotSpotIndex,
                                              ref double yHS, ref double zHS,
                                              ref DNVRV5CompartmentData weldedSideCompartmentData,
                                              ref DNVRV5CompartmentData nonWeldedSideCompartmentData,
                                              ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,
                                              ref double Pls1c, ref double Pbs1c, ref double Pld1c,
                                              ref double Pbd1c, ref double PW1c, ref double PS1c,
                                              ref double Pld2c, ref double Pbd2c, ref double PW2c,
                                              ref double Pls1a, ref double Pbs1a, ref double Pld1a,
                                              ref double Pbd1a, ref double PW1a, ref double PS1a,
                                              ref double Pld2a, ref double Pbd2a, ref double PW2a,
                                              ref double f_NL1, ref double f_NL2,

                                              ref double eta_W, ref double P_W_i1j,
                                              ref double P_W_i2j, ref double eta_ld, ref double P_ld_i1j,
                                              ref double P_ld_i2j, ref double eta_bd, ref double P_bd_i1j,
                                              ref double P_bd_i2j, ref double sigma_PTD_ijk, ref double sigma_PLD_ijk,
                                              ref double P_S_j, ref double P_ls_j, ref double P_bs_j,
                                              ref double eta_S, ref double eta_ls, ref double eta_bs,

                                              // Service added by DCD
                                              IRuleService Service = null)
        {
            // K is stored on each load case record, so the printed rows show the factor used.
            hotSpotLoadCase.K = PlateFatigueSCF_K;
            // Four cases follow. Both sides external is an error. Exactly one side external takes
            // that side's wave and static pressures. Both sides internal uses net differences, but
            // only when includeInternalStructure is set; otherwise it is an error. In the two
            // error cases the eta and P outputs keep their incoming values, which the driver sets
            // to 0.0 for each load case.
            if (nonWeldedSideCompartmentData.IsExternal)
            {
                if (weldedSideCompartmentData.IsExternal)
                {
                    // Both sides external: the error identifies the EPP by its Level1Position
                    // code.
                    ErrorList.AddError("Both sides external, Pos code = " + prEPP.Level1Position.ToString(), "Both sides external");
                }
                else
                {
                    //============================ P IN THIS (LOCAL) ON 
                    //EXTERNAL SIDE IN WAVE CONDITION =====================

                    eta_W = -1.0;
                    // Non-welded side external: its wave pressure enters with eta_W = -1, and the
                    // welded side's internal dynamic pressures enter with +1. Static terms split
                    // the same way: P_S comes from the non-welded side, P_ls and P_bs from the
                    // welded side.
                    P_W_i1j = PW1a;
                    P_W_i2j = PW2a;

                    eta_ld = 1.0;
                    P_ld_i1j = Pld1c;
                    P_ld_i2j = Pld2c;

                    eta_bd = 1.0;
                    P_bd_i1j = Pbd1c;
                    P_bd_i2j = Pbd2c;

                    P_S_j = PS1a;
                    P_ls_j = Pls1c;
                    P_bs_j = Pbs1c;
                }
            }
            else if (weldedSideCompartmentData.IsExternal)
            {
                //============================ P IN THIS (LOCAL) ON 
                //EXTERNAL SIDE IN WAVE CONDITION =====================

                eta_W = 1.0;
                // Welded side external: its wave pressure enters with eta_W = +1, and the
                // non-welded side's internal dynamic pressures enter with -1, mirroring the case
                // above.
                P_W_i1j = PW1c;
                P_W_i2j = PW2c;

                eta_ld = -1.0;
                P_ld_i1j = Pld1a;
                P_ld_i2j = Pld2a;

                eta_bd = -1.0;
                P_bd_i1j = Pbd1a;
                P_bd_i2j = Pbd2a;

                P_S_j = PS1c;
                P_ls_j = Pls1a;
                P_bs_j = Pbs1a;
            }
            else if (includeInternalStructure)
            {
                // Both sides internal, allowed only with includeInternalStructure. There is no
                // wave term, and each dynamic and static pressure is the welded value minus the
                // non-welded value: Pld1c = 40 and Pld1a = 15 give P_ld_i1j = 25.
                eta_W = 0.0;
                P_W_i1j = 0.0;
                P_W_i2j = 0.0;

                eta_ld = 1.0;
                P_ld_i1j = Pld1c - Pld1a;
                P_ld_i2j = Pld2c - Pld2a;

                eta_bd = 1.0;
                P_bd_i1j = Pbd1c - Pbd1a;
                P_bd_i2j = Pbd2c - Pbd2a;

                // There is no external static pressure here, only the net internal static
                // difference.
                P_S_j = 0.0;
                P_ls_j = Pls1c - Pls1a;
                P_bs_j = Pbs1c - Pbs1a;
            }
            else
            {
                // Both sides internal without includeInternalStructure. The error names the EPP id
                // and the hot spot's y and z, rounded half away from zero, so 1234.5 becomes 1235.
                ErrorList.AddError("No external side, EPP Id = " + prEPP.Id + ", y = " + (Math.Round(yHS, 0, MidpointRounding.AwayFromZero)).ToString() + ", z = " + (Math.Round(zHS, 0, MidpointRounding.AwayFromZero)).ToString(), "No external side");
            }

            // The static sign factors copy the dynamic ones, so each side enters static and
            // dynamic terms with the same sign.
            eta_S = eta_W;
            eta_ls = eta_ld;
            eta_bs = eta_bd;

            hotSpotLoadCase.eta_W = eta_W;
            hotSpotLoadCase.eta_ld = eta_ld;
            hotSpotLoadCase.eta_bd = eta_bd;

            hotSpotLoadCase.eta_S = eta_S;
            hotSpotLoadCase.eta_ls = eta_ls;
            hotSpotLoadCase.eta_bs = eta_bs;

            // Transverse bending at the long edge applies to hot spots 1 and 2 when the long side
            // runs longitudinally, and to hot spots 3 and 4 when it runs transversely. The two
            // other combinations use longitudinal bending at the short edge; for example, hot spot
            // 3 with a transverse long side takes this branch. A direction that is neither enum
            // value runs no branch. The part 2 block below and Stress__static_pressure repeat the
            // same choice.
            if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm) ||
                ((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm)))
            {
                // Part 1 uses f_NL1 and the part 1 pressures, and reads the spacing again from
                // prEPP.GetSpacing(), the same call that supplied RunLinkCompiled's spacing value.
                Rules.TransversePlateBendingStressAtLongEdgeWave_OK(eta_W, f_NL1, P_W_i1j, eta_ld, P_ld_i1j, eta_bd,
                                                                   P_bd_i1j, prEPP.GetSpacing(), t_n50, PlateFatigueSCF_K, out sigma_PTD_ijk);
                // sigma_PTD_ijk is a scratch output reused for both parts; later steps read the
                // stored i1j and i2j fields.
                hotSpotLoadCase.sigma_PTD_i1j = sigma_PTD_ijk;
            }
            else if (((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm)) ||
                     (hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm))
            {
                Rules.LongitudinalPlateBendingStressAtShortEdgeWave_OK(eta_W, f_NL1, P_W_i1j, eta_ld, P_ld_i1j, eta_bd,
                                                                      P_bd_i1j, prEPP.GetSpacing(), t_n50, PlateFatigueSCF_K, out sigma_PLD_ijk);
                hotSpotLoadCase.sigma_PLD_i1j = sigma_PLD_ijk;
            }

            // The pressures and f_NL1 are stored whichever bending formula ran.
            hotSpotLoadCase.f_NL1 = f_NL1;
            hotSpotLoadCase.P_W_i1j = P_W_i1j;
            hotSpotLoadCase.P_W_i2j = P_W_i2j;
            hotSpotLoadCase.P_S_j = P_S_j;
            hotSpotLoadCase.P_ld_i1j = P_ld_i1j;
            hotSpotLoadCase.P_ld_i2j = P_ld_i2j;
            hotSpotLoadCase.P_ls_j = P_ls_j;
            hotSpotLoadCase.P_bd_i1j = P_bd_i1j;
            hotSpotLoadCase.P_bd_i2j = P_bd_i2j;
            hotSpotLoadCase.P_bs_j = P_bs_j;

            if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm) ||
                ((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm)))
            {
                // Part 2 repeats the choice with f_NL2, the part 2 pressures and the spacing
                // argument.
                Rules.TransversePlateBendingStressAtLongEdgeWave_OK(eta_W, f_NL2, P_W_i2j, eta_ld, P_ld_i2j, eta_bd, P_bd_i2j,
                                                                   spacing, t_n50, PlateFatigueSCF_K, out sigma_PTD_ijk);
                hotSpotLoadCase.sigma_PTD_i2j = sigma_PTD_ijk;
            }
            else if (((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm)) ||
                     (hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm))
            {
                Rules.LongitudinalPlateBendingStressAtShortEdgeWave_OK(eta_W, f_NL2, P_W_i2j, eta_ld, P_ld_i2j, eta_bd,
                                                                      P_bd_i2j, spacing, t_n50, PlateFatigueSCF_K, out sigma_PLD_ijk);
                hotSpotLoadCase.sigma_PLD_i2j = sigma_PLD_ijk;
            }

            hotSpotLoadCase.f_NL2 = f_NL2;
            hotSpotLoadCase.Spacing = spacing;
            return true;
        }

        /// <summary>
        /// Stress range at the hot spot for one load case: the absolute difference between the part
        /// 1 and part 2 stresses stored on the record. Hot spots 1 and 2 use only the local plate
        /// bending stress chosen by the long side direction. Hot spots 3 and 4 add the global
        /// dynamic stress to the local stress before taking the difference. Other index or
        /// direction combinations leave delta_sigma_HS_ij as it was, and Fatigue_stress_range reads
        /// the result from the record.
        /// </summary>
        public static bool Calc_sigma_delta_HS_ij8dce3f36_0588_4387_8056_cdaacda64650(ref PrEPP prEPP, ref int hotSpotIndex,
                                                                                      ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,
                                                                                      // Service added by DCD
                                                                                      IRuleService Service = null)
        {
            #region Script
            if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm))
            {
                // Written as -i2j + i1j: sigma_PTD_i1j = 30 and sigma_PTD_i2j = -10 give a range
                // of 40.
                hotSpotLoadCase.delta_sigma_HS_ij = Math.Abs(-hotSpotLoadCase.sigma_PTD_i2j + hotSpotLoadCase.sigma_PTD_i1j);
            }
            else if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm))
            {
                hotSpotLoadCase.delta_sigma_HS_ij = Math.Abs(-hotSpotLoadCase.sigma_PLD_i2j + hotSpotLoadCase.sigma_PLD_i1j);
            }
            else if (hotSpotIndex == 3 || hotSpotIndex == 4)
            {
                if (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm)
                {
                    // Global plus local for each part, then the difference: GD1 = 20, PLD1 = 15,
                    // GD2 = -5 and PLD2 = -10 give |35 - (-15)| = 50.
                    hotSpotLoadCase.delta_sigma_HS_ij = Math.Abs(hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_PLD_i1j - (hotSpotLoadCase.sigma_GD_i2j
                                                      + hotSpotLoadCase.sigma_PLD_i2j));
                }
                else if (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm)
                {
                    // With a transverse long side, the local term is the transverse bending stress
                    // instead.
                    hotSpotLoadCase.delta_sigma_HS_ij = Math.Abs(hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_PTD_i1j - (hotSpotLoadCase.sigma_GD_i2j
                                                       + hotSpotLoadCase.sigma_PTD_i2j));
                }
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Global still water hull girder stress, computed for hot spots 3 and 4 only; hot spots 1
        /// and 2 leave the record's still water fields untouched. The hogging, sagging and
        /// container moments from Get_stillwater_BM are passed together, with y and z in metres.
        /// Hot_spot_mean_stress reads sigma_GS_j only for hot spots 3 and 4.
        /// </summary>
        public static bool Stress_due_to_SW_BM(ref Ship theShip,   // Input
                                               ref GlobalData fatGlobalData,   // Input
                                               ref int hotSpotIndex,   // Input
                                               ref double yHS, ref double zHS,   // Input
                                               ref double M_sw_h, ref double M_sw_s,   // Input
                                               ref double M_sw_h_min_container,   // Input
                                               ref DNVRV5LoadingCondition loadCondition,   // Input
                                               ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input

                                               ref double f_NA, ref double K_a,   // Output

                                               // Service added by DCD
                                               IRuleService Service = null)
        {
            if (hotSpotIndex == 3 || hotSpotIndex == 4)
            {
                // Same fixed factors as in Stress_due_to_wave_BM; they overwrite the values that
                // call set.
                K_a = 1.0;
                f_NA = 1.0;
                Rules.StressDueToSWHullGirderBM_LocalPlateBendingFatigue(theShip, loadCondition, hotSpotLoadCase, fatGlobalData, M_sw_s, M_sw_h, M_sw_h_min_container,
                                                                        yHS / 1000, zHS / 1000, K_a, f_NA);
            }
            return true;
        }

        /// <summary>
        /// Local plate bending stress from static pressures, chosen by the same hot spot and long
        /// side rule as the dynamic stress. It first copies the static eta factors and pressures
        /// that Calc_sigma_PTD_ijk stored on the record into its outputs. It then computes either
        /// sigma_PTS_j or sigma_PLS_j and stores it back on the record. There is no part index,
        /// because the static stress is a single value per load case.
        /// </summary>
        public static bool Stress__static_pressuread2a7d63_1079_4482_9553_534fd3f2f4fa(ref double PlateFatigueSCF_K,
                                                                                       ref double t_n50,
                                                                                       ref PrEPP prEPP, ref double spacing, ref int hotSpotIndex,
                                                                                       ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,

                                                                                       // Outputs
                                                                                       ref double sigma_PLS_j, ref double sigma_PTS_j,
                                                                                       ref double P_bs_j, ref double eta_bs,
                                                                                       ref double P_ls_j, ref double eta_ls,
                                                                                       ref double P_S_j, ref double eta_S,

                                                                                       // Service added by DCD
                                                                                       IRuleService Service = null)
        {
            // These values are read back from the record, not from the driver's locals; both hold
            // the values Calc_sigma_PTD_ijk set earlier in this load case.
            eta_S = hotSpotLoadCase.eta_S;
            P_S_j = hotSpotLoadCase.P_S_j;
            eta_ls = hotSpotLoadCase.eta_ls;
            P_ls_j = hotSpotLoadCase.P_ls_j;
            eta_bs = hotSpotLoadCase.eta_bs;
            P_bs_j = hotSpotLoadCase.P_bs_j;
            if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm) ||
                ((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm)))
            {
                // Spacing, t_n50 and K enter as in the dynamic case.
                Rules.TransversePlateBendingStressAtLongEdgeStatic_OK(eta_S, P_S_j, eta_ls, P_ls_j, eta_bs, P_bs_j, spacing,
                                                                     t_n50, PlateFatigueSCF_K, out sigma_PTS_j);
                hotSpotLoadCase.sigma_PTS_j = sigma_PTS_j;
            }
            else if (((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm)) ||
                     (hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm))
            {
                Rules.LongitudinalPlateBendingStressAtShortEdgeStatic_OK(eta_S, P_S_j, eta_ls, P_ls_j,
                                                                        eta_bs, P_bs_j, spacing, t_n50, PlateFatigueSCF_K, out sigma_PLS_j);
                hotSpotLoadCase.sigma_PLS_j = sigma_PLS_j;
            }

            return true;
        }

        /// <summary>
        /// Mean stress at the hot spot for one load case: the static stress plus the average of the
        /// part 1 and part 2 dynamic stresses, with the local component chosen by hot spot and long
        /// side direction. Hot spots 3 and 4 also add the global still water stress and the
        /// averaged global dynamic stress. Combinations outside these four branches leave
        /// sigma_mean_ij untouched.
        /// </summary>
        public static bool Hot_spot_mean_stress0b436ba7_5357_461c_bdec_44b312b8af20(ref PrEPP prEPP,   // Input
                                                                                    ref int hotSpotIndex,   // Input
                                                                                    ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input
                                                                                    ref double sigma_mGD_ij, ref double sigma_mPLD_ij,   // Output
                                                                                    ref double sigma_mPTD_ij, ref double sigma_PLS_j,
                                                                                    ref double sigma_PTS_j,

                                                                                    // Service added by DCD
                                                                                    IRuleService Service = null)
        {
            if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm))
            {
                // Example: sigma_PTD_i1j = 30 and sigma_PTD_i2j = -10 average to 10, and with
                // sigma_PTS_j = 12 the mean stress is 22.
                sigma_mPTD_ij = (hotSpotLoadCase.sigma_PTD_i1j + hotSpotLoadCase.sigma_PTD_i2j) / 2;
                // The static term is read from the record rather than from this method's
                // sigma_PTS_j parameter; Stress__static_pressure set both to the same value.
                hotSpotLoadCase.sigma_mean_ij = hotSpotLoadCase.sigma_PTS_j + sigma_mPTD_ij;
            }
            else if ((hotSpotIndex == 1 || hotSpotIndex == 2) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm))
            {
                sigma_mPLD_ij = (hotSpotLoadCase.sigma_PLD_i1j + hotSpotLoadCase.sigma_PLD_i2j) / 2;
                hotSpotLoadCase.sigma_mean_ij = hotSpotLoadCase.sigma_PLS_j + sigma_mPLD_ij;
            }
            else if ((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.LongitudinalDirInMm))
            {
                sigma_mPLD_ij = (hotSpotLoadCase.sigma_PLD_i1j + hotSpotLoadCase.sigma_PLD_i2j) / 2;
                sigma_mGD_ij = (hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_GD_i2j) / 2;
                // Four terms: local static, global static, averaged global dynamic and averaged
                // local dynamic, for example 12 + 8 + 5 + 10 = 35.
                hotSpotLoadCase.sigma_mean_ij = hotSpotLoadCase.sigma_PLS_j + hotSpotLoadCase.sigma_GS_j + sigma_mGD_ij + sigma_mPLD_ij;
            }
            else if ((hotSpotIndex == 3 || hotSpotIndex == 4) && (prEPP.LongSideDirection == LongSideDirectionEnum.TransverseDirInMm))
            {
                sigma_mPTD_ij = (hotSpotLoadCase.sigma_PTD_i1j + hotSpotLoadCase.sigma_PTD_i2j) / 2;
                sigma_mGD_ij = (hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_GD_i2j) / 2;
                hotSpotLoadCase.sigma_mean_ij = hotSpotLoadCase.sigma_PTS_j + hotSpotLoadCase.sigma_GS_j + sigma_mGD_ij + sigma_mPTD_ij;
            }
            return true;
        }

        /// <summary>
        /// Builds a load scenario from the loading condition, computes the period Ti for part 1 of
        /// the load case, and stores Ti on the record. RunLinkCompiled calls this only when
        /// IsMelvenix_IACS is set; otherwise Ti on the record keeps its initial value.
        /// </summary>
        public static bool Calculate_stress_period_Ti4f5f4d46_e400_4da1_93bb_9353e8b49e90(ref Ship theShip,   // Input
                                                                                          ref DNVRV5LoadingCondition loadCondition,   // Input
                                                                                          ref EnumCSRHFatLoadCases loadCase,   // Input
                                                                                          ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input

                                                                                          ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef,
                                                                                          ref HSRDesignLoadsType HSRDesignLoads,
                                                                                          ref CSRHLoadCaseEnum LC, ref double Ti,

                                                                                          // Service added by DCD
                                                                                          IRuleService Service = null)
        {
            #region Script
            // Fresh objects on each call, so nothing carries over between load cases.
            rlsdef = new RLOAD_SCENARIO();
            HSRCommon = new HSRCommonType();
            HSRDesignLoads = new HSRDesignLoadsType();

            // Only part 1 of the load case is converted. Its enum value plus one becomes
            // dynLoadCaseNo, so an underlying value of 2 gives case number 3.
            Rules.Convert_LoadCaseKGV2EJenum(loadCase, 1, out LC);
            rlsdef.TlcMid = loadCondition.TlcMid;
            // Both Tlc and TlcMid take the condition's TlcMid.
            rlsdef.Tlc = loadCondition.TlcMid;
            rlsdef.displacement = loadCondition.Displacement;
            rlsdef.waterPlaneArea = loadCondition.WaterplaneArea;
            rlsdef.dynLoadCaseNo = (short)(((int)LC) + 1);
            rlsdef.loadScenario = 0;
            rlsdef.loadApplication = 3;
            rlsdef.Tr = 0.0;
            rlsdef.r_rollGyr = loadCondition.Kr;
            rlsdef.GM = loadCondition.GM;
            // Constants are set explicitly: g = 9.81, density 1.025, and pi to nine decimals.
            HSRCommon.g = 9.81;
            HSRCommon.rho_seawater = 1.025;
            HSRCommon.pi = 3.141592653;
            HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
            HSRDesignLoads.shedderArr = 0;
            HSRDesignLoads.IsSectionScantlings = 1;
            // Ti is computed only under the MELVENIX/IACS rules and is stored on the load case. Later,
            // under those rules, the predominant-case selection reads it.
            Rules.Ti_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, out Ti);
            hotSpotLoadCase.Ti = Ti;
            #endregion Script

            return true;
        }

        /// <summary>
        /// Creates the loading-condition row for the hot spot after all of the condition's load
        /// cases have been processed, and adds it to the run-wide list. The row holds
        /// identification, both sides' compartment names and both corrosion times, with T_C_25
        /// taken from the welded side; Combined_fatigue_damage reads that T_C_25.
        /// Predominant_load_case then fills in the governing load case by comparing against this
        /// new row's initial values.
        /// </summary>
        public static bool Set_case(ref PrPlate prPlate,
                                    ref ListHotSpotOffshoreFatigueLoadCond hotSpotOffshoreFatigueLoadCondList,
                                    ref PrEPP prEPP, ref int hotSpotIndex, ref double xPosInmmHS,
                                    ref double yHS, ref double zHS,
                                    ref DNVRV5CompartmentData weldedSideCompartmentData,
                                    ref DNVRV5CompartmentData nonWeldedSideCompartmentData,
                                    ref double T_C_25_weldedSide, ref double T_C_25_nonWeldedSide,
                                    ref DNVRV5LoadingCondition loadCondition,
                                    // Outputs
                                    ref HotSpotOffshoreFatigueLoadCond hotSpotLoadCondForCurrentCase,

                                    // Service added by DCD
                                    IRuleService Service = null)
        {
            #region Script
            //// === Hot spot load cases
            hotSpotLoadCondForCurrentCase = new HotSpotOffshoreFatigueLoadCond();
            hotSpotOffshoreFatigueLoadCondList.Add(hotSpotLoadCondForCurrentCase);
            hotSpotLoadCondForCurrentCase.RowID = prEPP.prPanel.Panel.ScriptId;
            hotSpotLoadCondForCurrentCase.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
            hotSpotLoadCondForCurrentCase.Panel = prEPP.prPanel.Panel.Name;
            hotSpotLoadCondForCurrentCase.Plate = prEPP.prPlate.Name;
            hotSpotLoadCondForCurrentCase.EPPId = prEPP.Id;
            hotSpotLoadCondForCurrentCase.XPos = xPosInmmHS;
            hotSpotLoadCondForCurrentCase.y = yHS;
            hotSpotLoadCondForCurrentCase.z = zHS;
            hotSpotLoadCondForCurrentCase.LoadCond = loadCondition.Name;
            hotSpotLoadCondForCurrentCase.T_C_25 = T_C_25_weldedSide;
            hotSpotLoadCondForCurrentCase.HotSpot = hotSpotIndex;
            // Both compartment data records are dereferenced here, so the hot spot's compartments
            // must have resolved to records.
            hotSpotLoadCondForCurrentCase.CurrentCompartmentName = weldedSideCompartmentData.Name;
            hotSpotLoadCondForCurrentCase.AdjacentCompartmentName = nonWeldedSideCompartmentData.Name;
            hotSpotLoadCondForCurrentCase.T_C_25_current = T_C_25_weldedSide;
            hotSpotLoadCondForCurrentCase.T_C_25_adjacent = T_C_25_nonWeldedSide;
            #endregion Script

            return true;
        }

        /// <summary>
        /// Thickness factor f_thick for the hot spot, using exponent n = 0.2 and the net thickness
        /// of prEPP.prPlate. It is stored on the hot spot result row and passed on to
        /// Fatigue_stress_range. It is recomputed for every loading condition with the same inputs.
        /// </summary>
        public static bool Thickness_effectabc44675_4c95_429a_be79_03165b98308f(ref PrPlate prPlate,   // Input
                                                                                ref PrEPP prEPP,   // Input
                                                                                ref HotspotOffshoreFatigueResults hotspotOffshoreFatigueResults,   // Input
                                                                                ref double n, ref double f_thick,   // Output

                                                                                // Service added by DCD
                                                                                IRuleService Service = null)
        {
            n = 0.2;
            Rules.ThicknessEffect(prEPP.prPlate.NetThickness50, n,
                                  out f_thick);
            hotspotOffshoreFatigueResults.f_thick = f_thick;
            return true;
        }

        /// <summary>
        /// Fatigue stress range for one stored load case. It stores f_thick on the record and
        /// derives the material factor from the EPP's minimum yield. When the hot spot range
        /// exceeds 1e-5 in magnitude, it applies the mean stress factor and the stress range rule.
        /// Otherwise the record's fatigue range is set to 0.0 and its f_mean_ij is left as it was.
        /// </summary>
        public static bool Fatigue_stress_range_in_load_case14c923c1_dbc4_4dfb_bfa4_e7aa47d6c9b6(ref PrPlate prPlate,   // Input
                                                                                                ref PrEPP prEPP,   // Input
                                                                                                ref double f_thick,   // Input
                                                                                                ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input

                                                                                                ref double f_mean_ij, ref double R_eH,   // Output
                                                                                                ref double f_material, ref double delta_sigma_FS_ij,   // Output

                                                                                                // Service added by DCD
                                                                                                IRuleService Service = null)
        {
            hotSpotLoadCase.f_thick = f_thick;
            R_eH = prEPP.MinYield;
            Rules.MaterialFactor(R_eH, true, out f_material);
            // Threshold example: a range of 0.000005 counts as zero, while 0.00002 goes on to the
            // mean stress and range rules.
            if (Math.Abs(hotSpotLoadCase.delta_sigma_HS_ij) > 0.00001)
            {
                // Passes the plate's FatigueDisregardMeanStress setting together with the record's
                // mean stress, range and f_e.
                Rules.MeanStressEffect(true, prPlate.Plate.FatigueDisregardMeanStress,
                                       hotSpotLoadCase.sigma_mean_ij,
                                       hotSpotLoadCase.delta_sigma_HS_ij,
                                       hotSpotLoadCase.f_e, out f_mean_ij);
                hotSpotLoadCase.f_mean_ij = f_mean_ij;
                // Combines the material, f_e, thickness and mean stress factors with the hot spot
                // range; the result goes to both the out parameter and the record.
                Rules.FatigueStressRangeForLoadCasePlate(f_material, hotSpotLoadCase.f_e,
                                                         f_thick, hotSpotLoadCase.f_mean_ij,
                                                         hotSpotLoadCase.delta_sigma_HS_ij, out delta_sigma_FS_ij);
                hotSpotLoadCase.delta_sigma_FS_ij = delta_sigma_FS_ij;
            }
            else
            {
                // The out values delta_sigma_FS_ij and f_mean_ij keep their incoming values, which
                // the driver sets to 0.0 for each stored load case.
                hotSpotLoadCase.delta_sigma_FS_ij = 0.0;
            }

            return true;
        }

        /// <summary>
        /// Predominant load case selection used when IsMelvenix_IACS is set. It keeps the load case
        /// with the largest deltaFS3dividedTi on the loading-condition row, together with that
        /// case's fatigue stress range, name and Ti. Because the comparison is strict, the first of
        /// several tied load cases stays.
        /// </summary>
        public static bool Predominant_load_casebc152f8d_b705_42f9_9764_db3cf1d3d1d5(ref HotSpotOffshoreFatigueLoadCond hotSpotLoadCondForCurrentCase,   // Input
                                                                                    ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input
                                                                                    ref double delta_sigma_FS_ij,   // Input

                                                                                    // Service added by DCD
                                                                                    IRuleService Service = null)
        {
            #region Script
            if (hotSpotLoadCondForCurrentCase.deltaFS3dividedTi < hotSpotLoadCase.deltaFS3dividedTi)
            {
                hotSpotLoadCondForCurrentCase.deltaFS3dividedTi = hotSpotLoadCase.deltaFS3dividedTi;
                hotSpotLoadCondForCurrentCase.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
                hotSpotLoadCondForCurrentCase.PredomLoadCase = hotSpotLoadCase.LoadCase;
                hotSpotLoadCondForCurrentCase.Ti = hotSpotLoadCase.Ti;
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Predominant load case selection for other rule sets: it keeps the load case with the
        /// largest fatigue stress range, and the row's Ti is not touched. The comparison is strict,
        /// so ranges of 40, 55 and 55 pick the second load case.
        /// </summary>
        public static bool Predominant_load_caseb44b2736_a109_4771_9f22_c4d781ca2b6f(ref HotSpotOffshoreFatigueLoadCond hotSpotLoadCondForCurrentCase,   // Input
                                                                                    ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input
                                                                                    ref double delta_sigma_FS_ij,   // Input

                                                                                    // Service added by DCD
                                                                                    IRuleService Service = null)
        {
            #region Script
            if (hotSpotLoadCondForCurrentCase.delta_sigma_FS_j < hotSpotLoadCase.delta_sigma_FS_ij)
            {
                hotSpotLoadCondForCurrentCase.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
                hotSpotLoadCondForCurrentCase.PredomLoadCase = hotSpotLoadCase.LoadCase;
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Copies a processed load case record into a new record added to the run-wide print list,
        /// so that list gets one row per hot spot, loading condition and load case. The copy is a
        /// separate object, so any later change to the source record would not show in the printed
        /// row.
        /// </summary>
        public static bool Add_loadcase_to_array_for_printc13f1cfc_028a_45ad_85a6_7f3feff54baf(ref Ship theShip,   // Input
                                                                                              ref ListHotSpotOffshoreFatigueLoadCase hotSpotOffshoreFatigueLoadCaseList,   // Input
                                                                                              ref double f_thick,   // Input
                                                                                              ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase,   // Input
                                                                                              ref double f_mean_ij,   // Input

                                                                                              ref HotSpotOffshoreFatigueLoadCase hotSpotLoadCase2,   // Output
                                                                                              ref double delta_sigma_FS_ij,   // Output

                                                                                              // Service added by DCD
                                                                                              IRuleService Service = null)
        {
            #region Script
            hotSpotLoadCase2 = new HotSpotOffshoreFatigueLoadCase();
            hotSpotOffshoreFatigueLoadCaseList.Add(hotSpotLoadCase2);
            hotSpotLoadCase2.RowID = hotSpotLoadCase.RowID;
            hotSpotLoadCase2.PanelScriptID = hotSpotLoadCase.PanelScriptID;
            hotSpotLoadCase2.PlateScriptID = hotSpotLoadCase.PlateScriptID;
            hotSpotLoadCase2.Panel = hotSpotLoadCase.Panel;
            hotSpotLoadCase2.XPos = hotSpotLoadCase.XPos;
            hotSpotLoadCase2.Plate = hotSpotLoadCase.Plate;
            hotSpotLoadCase2.EPPId = hotSpotLoadCase.EPPId;
            hotSpotLoadCase2.y = hotSpotLoadCase.y;
            hotSpotLoadCase2.z = hotSpotLoadCase.z;
            hotSpotLoadCase2.LoadCond = hotSpotLoadCase.LoadCond;
            hotSpotLoadCase2.LoadCase = hotSpotLoadCase.LoadCase;
            hotSpotLoadCase2.PlateThickness_n50 = hotSpotLoadCase.PlateThickness_n50;
            hotSpotLoadCase2.f_e = hotSpotLoadCase.f_e;
            hotSpotLoadCase2.f_thick = hotSpotLoadCase.f_thick;
            hotSpotLoadCase2.f_mean_ij = hotSpotLoadCase.f_mean_ij;
            hotSpotLoadCase2.delta_sigma_FS_ij = hotSpotLoadCase.delta_sigma_FS_ij;
            hotSpotLoadCase2.delta_sigma_HS_ij = hotSpotLoadCase.delta_sigma_HS_ij;
            hotSpotLoadCase2.sigma_mean_ij = hotSpotLoadCase.sigma_mean_ij;
            hotSpotLoadCase2.eta_W = hotSpotLoadCase.eta_W;
            hotSpotLoadCase2.eta_ld = hotSpotLoadCase.eta_ld;
            hotSpotLoadCase2.eta_bd = hotSpotLoadCase.eta_bd;
            hotSpotLoadCase2.sigma_PTD_i1j = hotSpotLoadCase.sigma_PTD_i1j;
            hotSpotLoadCase2.sigma_PTD_i2j = hotSpotLoadCase.sigma_PTD_i2j;
            hotSpotLoadCase2.f_NL1 = hotSpotLoadCase.f_NL1;
            hotSpotLoadCase2.P_W_i1j = hotSpotLoadCase.P_W_i1j;
            hotSpotLoadCase2.P_W_i2j = hotSpotLoadCase.P_W_i2j;
            hotSpotLoadCase2.P_ld_i1j = hotSpotLoadCase.P_ld_i1j;
            hotSpotLoadCase2.P_ld_i2j = hotSpotLoadCase.P_ld_i2j;
            hotSpotLoadCase2.P_bd_i1j = hotSpotLoadCase.P_bd_i1j;
            hotSpotLoadCase2.P_bd_i2j = hotSpotLoadCase.P_bd_i2j;
            hotSpotLoadCase2.f_NL2 = hotSpotLoadCase.f_NL2;
            hotSpotLoadCase2.K = hotSpotLoadCase.K;
            hotSpotLoadCase2.eta_S = hotSpotLoadCase.eta_S;
            hotSpotLoadCase2.P_S_j = hotSpotLoadCase.P_S_j;
            hotSpotLoadCase2.eta_ls = hotSpotLoadCase.eta_ls;
            hotSpotLoadCase2.P_ls_j = hotSpotLoadCase.P_ls_j;
            hotSpotLoadCase2.eta_bs = hotSpotLoadCase.eta_bs;
            hotSpotLoadCase2.P_bs_j = hotSpotLoadCase.P_bs_j;
            hotSpotLoadCase2.Spacing = hotSpotLoadCase.Spacing;
            hotSpotLoadCase2.sigma_PTS_j = hotSpotLoadCase.sigma_PTS_j;
            hotSpotLoadCase2.HotSpot = hotSpotLoadCase.HotSpot;
            // Global stress inputs and results are copied for every hot spot; for hot spots 1 and
            // 2 they hold whatever the record already had, because the global stress steps skip
            // those hot spots.
            hotSpotLoadCase2.beta_j = hotSpotLoadCase.beta_j;
            hotSpotLoadCase2.M_SW = hotSpotLoadCase.M_SW;
            hotSpotLoadCase2.M_sw_beta_j = hotSpotLoadCase.M_sw_beta_j;
            hotSpotLoadCase2.sigma_GS_j = hotSpotLoadCase.sigma_GS_j;
            hotSpotLoadCase2.M_wv_LC_i1 = hotSpotLoadCase.M_wv_LC_i1;
            hotSpotLoadCase2.M_wv_LC_i2 = hotSpotLoadCase.M_wv_LC_i2;
            hotSpotLoadCase2.M_wh_LC_i1 = hotSpotLoadCase.M_wh_LC_i1;
            hotSpotLoadCase2.M_wh_LC_i2 = hotSpotLoadCase.M_wh_LC_i2;
            hotSpotLoadCase2.M_wt_LC_i1_max = hotSpotLoadCase.M_wt_LC_i1_max;
            hotSpotLoadCase2.M_wt_LC_i2_max = hotSpotLoadCase.M_wt_LC_i2_max;
            hotSpotLoadCase2.M_sig_wt_LC_i1 = hotSpotLoadCase.M_sig_wt_LC_i1;
            hotSpotLoadCase2.M_sig_wt_LC_i2 = hotSpotLoadCase.M_sig_wt_LC_i2;
            hotSpotLoadCase2.sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
            hotSpotLoadCase2.sigma_GD_wv_i1j = hotSpotLoadCase.sigma_GD_wv_i1j;
            hotSpotLoadCase2.sigma_GD_wh_i1j = hotSpotLoadCase.sigma_GD_wh_i1j;
            hotSpotLoadCase2.sigma_GD_wt_i1j = hotSpotLoadCase.sigma_GD_wt_i1j;
            hotSpotLoadCase2.sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
            hotSpotLoadCase2.sigma_GD_wv_i2j = hotSpotLoadCase.sigma_GD_wv_i2j;
            hotSpotLoadCase2.sigma_GD_wh_i2j = hotSpotLoadCase.sigma_GD_wh_i2j;
            hotSpotLoadCase2.sigma_GD_wt_i2j = hotSpotLoadCase.sigma_GD_wt_i2j;
            hotSpotLoadCase2.sigma_PLS_j = hotSpotLoadCase.sigma_PLS_j;
            hotSpotLoadCase2.sigma_PLD_i1j = hotSpotLoadCase.sigma_PLD_i1j;
            hotSpotLoadCase2.sigma_PLD_i2j = hotSpotLoadCase.sigma_PLD_i2j;
            // Ti and deltaFS3dividedTi are copied only under the MELVENIX/IACS rules, where they were
            // computed.
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                hotSpotLoadCase2.Ti = hotSpotLoadCase.Ti;
                hotSpotLoadCase2.deltaFS3dividedTi = hotSpotLoadCase.deltaFS3dividedTi;
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Elementary fatigue damage for one loading condition, from its predominant fatigue stress
        /// range, the ship length L, the S-N parameters and the row's Ti. A range at or below 1e-5
        /// in magnitude writes zeros to v_j, mu_j, D_E_j and N_D on the row. In that case the out
        /// parameters and damageForHotSpotisCalculated stay unchanged.
        /// </summary>
        public static bool Elementary_fatigue_damage9eafdbdc_89e2_4ade_86b5_7ef206b84ad7(ref Ship theShip,   // Input

                                                                                        ref bool damageForHotSpotisCalculated,   // Output
                                                                                        ref double m, ref double K_2,   // Input
                                                                                        ref double delta_Sigma_q,   // Input
                                                                                        ref HotSpotOffshoreFatigueLoadCond hotSpotLoadCondForCurrentCase,   // Input

                                                                                        ref double v_j, ref double mu_j, ref double D_E_j, ref double N_D,   // Output

                                                                                        // Service added by DCD
                                                                                        IRuleService Service = null)
        {
            #region Script
            if (Math.Abs(hotSpotLoadCondForCurrentCase.delta_sigma_FS_j) > 0.00001)
            {
                // The results are N_D, v_j, mu_j and D_E_j; each goes to its out parameter and
                // onto the row.
                Rules.ElementaryFatigueDamage(theShip.MainDimensions.L,
                                              hotSpotLoadCondForCurrentCase.delta_sigma_FS_j, m,
                                              K_2, delta_Sigma_q, hotSpotLoadCondForCurrentCase.Ti,
                                              out N_D, out v_j, out mu_j, out D_E_j);
                hotSpotLoadCondForCurrentCase.v_j = v_j;
                hotSpotLoadCondForCurrentCase.mu_j = mu_j;
                hotSpotLoadCondForCurrentCase.D_E_j = D_E_j;
                hotSpotLoadCondForCurrentCase.N_D = N_D;
                // Once set, the flag stays true for the remaining loading conditions of this hot
                // spot, so one condition with a non-zero range is enough for Total_fatigue_damage
                // to compute a life.
                damageForHotSpotisCalculated = true;
            }
            else
            {
                hotSpotLoadCondForCurrentCase.v_j = 0.0;
                hotSpotLoadCondForCurrentCase.mu_j = 0.0;
                hotSpotLoadCondForCurrentCase.D_E_j = 0.0;
                hotSpotLoadCondForCurrentCase.N_D = 0.0;
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Combines the elementary damage of one loading condition with the welded-side corrosion
        /// time and the design life into D_j. It then adds time-weighted damages to the hot spot
        /// result: each condition contributes f0 times alpha_j times its damage. Here f0 is the
        /// ship's fraction of time at sea and alpha_j is the condition's share of time. The sums
        /// run over all included loading conditions of the hot spot, because the result row is
        /// created once per hot spot.
        /// </summary>
        public static bool Combined_fatigue_damagebec1894f_9197_4eda_8711_216353b5d63f(ref Ship theShip,   // Input
                                                                                      ref double T_DF,   // Input
                                                                                      ref HotspotOffshoreFatigueResults hotspotOffshoreFatigueResults,   // Output
                                                                                      ref DNVRV5LoadingCondition loadCondition,   // Input
                                                                                      ref HotSpotOffshoreFatigueLoadCond hotSpotLoadCondForCurrentCase,   // Input
                                                                                      ref double D_E_j,   // Input

                                                                                      ref double D_j, ref double alpha_j, ref double f0,   // Output

                                                                                      // Service added by DCD
                                                                                      IRuleService Service = null)
        {
            #region Script
            // D_E_j is read from the row that Elementary_fatigue_damage wrote, not from the D_E_j
            // parameter.
            Rules.CombinedFatigueDamage(hotSpotLoadCondForCurrentCase.D_E_j,
                                        hotSpotLoadCondForCurrentCase.T_C_25, T_DF, out D_j);
            hotSpotLoadCondForCurrentCase.D_j = D_j;
            // T_DF and T_C_25 are written on every call, so the last loading condition's values
            // remain; Fatigue_life_check compares the life against this T_DF.
            hotspotOffshoreFatigueResults.T_DF = T_DF;
            hotspotOffshoreFatigueResults.T_C_25 = hotSpotLoadCondForCurrentCase.T_C_25;
            alpha_j = loadCondition.PartOfTimeInLoadCondition;
            f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
            hotSpotLoadCondForCurrentCase.alpha_j = alpha_j;
            // Example: f0 = 0.85, alpha_j = 0.5 and D_E_j = 0.2 add 0.085 to D_air, and D_j = 0.3
            // adds 0.1275 to D.
            hotspotOffshoreFatigueResults.D_air += (f0 * alpha_j * hotSpotLoadCondForCurrentCase.D_E_j);
            hotspotOffshoreFatigueResults.D += (f0 * alpha_j * hotSpotLoadCondForCurrentCase.D_j);
            #endregion Script

            return true;
        }

        /// <summary>
        /// Issues the past-operation warning only while warningPrevGiven is false, then sets it.
        /// The flag is a ref global of RunLinkCompiled, so the warning appears once for as long as
        /// the caller keeps the same variable set.
        /// </summary>
        public static bool Warning_about_past_operation(ref bool warningPrevGiven, ref RuleErrorList ErrorList,   // Input

                                                        // Service added by DCD
                                                        IRuleService Service = null)
        {
            #region Script
            if (!warningPrevGiven)
            {
                warningPrevGiven = true;
                ErrorList.AddWarning("Load conditions in previous trade are not included in plate fatigue.", "");
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Fatigue life of the hot spot after all loading conditions. When any condition produced
        /// damage, T_F comes from the summed in-air and corrosive damages, the row's T_C_25 and the
        /// design life, and the matching hs flag is set. Otherwise T_F is 0.0 and no flag changes.
        /// Results_for_plate treats a life at or below MConst.TOLERANCE as not calculated.
        /// </summary>
        public static bool Total_fatigue_damagee3186aba_2001_4ba9_8ab5_0b00cb3eff01(ref double T_DF,   // Input

                                                                                   ref bool hs1isCalculated, ref bool hs2isCalculated,   // Output
                                                                                   ref bool hs3isCalculated, ref bool hs4isCalculated,   // Output
                                                                                   ref int hotSpotIndex,   // Input
                                                                                   ref HotspotOffshoreFatigueResults hotspotOffshoreFatigueResults,   // Output
                                                                                   ref bool damageForHotSpotisCalculated,   // Input

                                                                                   ref double tempDouble,   // Output

                                                                                   // Service added by DCD
                                                                                   IRuleService Service = null)
        {
            #region Script
            if (damageForHotSpotisCalculated)
            {
                Rules.FatigueLifeCalculation(hotspotOffshoreFatigueResults.T_C_25, hotspotOffshoreFatigueResults.D_air,
                                             hotspotOffshoreFatigueResults.D, T_DF, out tempDouble);
                // tempDouble only carries the rule's result onto the row.
                hotspotOffshoreFatigueResults.T_F = tempDouble;
                if (hotSpotIndex == 1)
                {
                    hs1isCalculated = true;
                }
                else if (hotSpotIndex == 2)
                {
                    hs2isCalculated = true;
                }
                else if (hotSpotIndex == 3)
                {
                    hs3isCalculated = true;
                }
                else if (hotSpotIndex == 4)
                {
                    hs4isCalculated = true;
                }
            }
            else
            {
                hotspotOffshoreFatigueResults.T_F = 0.0;
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Judges the hot spot's life against the design life and copies its coordinates, life and
        /// damages into this hot spot's slot on the EPP row. FatigueOK and Rel_T_F are set only
        /// when damage was calculated. Otherwise they keep the row's initial values, while the EPP
        /// row still receives the coordinates and the zero life.
        /// </summary>
        public static bool Fatigue_life_checka2e70381_828e_4dd0_b819_1b4807f526dd(ref double T_DF,   // Input
                                                                                 ref EPPOffshoreFatigueResults eppOffshoreFatigueResults,   // Output
                                                                                 ref int hotSpotIndex,   // Input
                                                                                 ref double yHS, ref double zHS,   // Input
                                                                                 ref HotspotOffshoreFatigueResults hotspotOffshoreFatigueResults,   // Input
                                                                                 ref bool damageForHotSpotisCalculated,   // Input

                                                                                 // Service added by DCD
                                                                                 IRuleService Service = null)
        {
            #region Script
            if (damageForHotSpotisCalculated)
            {
                // Starts from failure and changes to Yes only for a number at least equal to T_DF,
                // so a NaN life stays No!. With T_DF = 25, T_F = 24.9 gives No! and T_F = 25 gives
                // Yes.
                hotspotOffshoreFatigueResults.FatigueOK = "No!";
                if (!double.IsNaN(hotspotOffshoreFatigueResults.T_F) && hotspotOffshoreFatigueResults.T_F >= hotspotOffshoreFatigueResults.T_DF)
                {
                    hotspotOffshoreFatigueResults.FatigueOK = "Yes";
                }
                // Life as a percentage of the design life: T_F = 30 with T_DF = 25 gives 120.
                hotspotOffshoreFatigueResults.Rel_T_F = hotspotOffshoreFatigueResults.T_F / hotspotOffshoreFatigueResults.T_DF * 100;
            }
            // Overwritten for each hot spot, so the EPP row keeps the last hot spot's corrosion
            // time.
            eppOffshoreFatigueResults.T_C_25 = hotspotOffshoreFatigueResults.T_C_25;
            eppOffshoreFatigueResults.T_DF = T_DF;

            // Each hot spot fills its own set of fields; an index outside 1 to 4 stores nothing.
            if (hotSpotIndex == 1)
            {
                eppOffshoreFatigueResults.y_HS1 = yHS;
                eppOffshoreFatigueResults.z_HS1 = zHS;
                eppOffshoreFatigueResults.T_F_HS1 = hotspotOffshoreFatigueResults.T_F;
                eppOffshoreFatigueResults.D_air_HS1 = hotspotOffshoreFatigueResults.D_air;
                eppOffshoreFatigueResults.D_HS1 = hotspotOffshoreFatigueResults.D;
            }
            else if (hotSpotIndex == 2)
            {
                eppOffshoreFatigueResults.y_HS2 = yHS;
                eppOffshoreFatigueResults.z_HS2 = zHS;
                eppOffshoreFatigueResults.T_F_HS2 = hotspotOffshoreFatigueResults.T_F;
                eppOffshoreFatigueResults.D_air_HS2 = hotspotOffshoreFatigueResults.D_air;
                eppOffshoreFatigueResults.D_HS2 = hotspotOffshoreFatigueResults.D;
            }
            else if (hotSpotIndex == 3)
            {
                eppOffshoreFatigueResults.y_HS3 = yHS;
                eppOffshoreFatigueResults.z_HS3 = zHS;
                eppOffshoreFatigueResults.T_F_HS3 = hotspotOffshoreFatigueResults.T_F;
                eppOffshoreFatigueResults.D_air_HS3 = hotspotOffshoreFatigueResults.D_air;
                eppOffshoreFatigueResults.D_HS3 = hotspotOffshoreFatigueResults.D;
            }
            else if (hotSpotIndex == 4)
            {
                eppOffshoreFatigueResults.y_HS4 = yHS;
                eppOffshoreFatigueResults.z_HS4 = zHS;
                eppOffshoreFatigueResults.T_F_HS4 = hotspotOffshoreFatigueResults.T_F;
                eppOffshoreFatigueResults.D_air_HS4 = hotspotOffshoreFatigueResults.D_air;
                eppOffshoreFatigueResults.D_HS4 = hotspotOffshoreFatigueResults.D;
            }
            #endregion Script

            return true;
        }

        /// <summary>
        /// Finishes one EPP after its four hot spots. It finds the EPP's shortest calculated life
        /// and the matching pass/fail text, then keeps whichever EPP has the shortest life seen so
        /// far for the plate. dimensioningEPPForCurrentPlate is a RunLinkCompiled local carried
        /// across the plate's EPPs. The plate row is refilled from it after every EPP, with the
        /// four hot spot values reduced to the single governing one.
        /// </summary>
        public static bool Results_for_plate(ref double T_DF,   // Input
                                             ref EPPOffshoreFatigueResults plateOffshoreFatigueResult,   // Output
                                             ref EPPOffshoreFatigueResults dimensioningEPPForCurrentPlate,   // Input
                                             ref bool isPlateCalculated,   // Output
                                             ref bool hs1isCalculated, ref bool hs2isCalculated,   // Input
                                             ref bool hs3isCalculated, ref bool hs4isCalculated,   // Input
                                             ref EPPOffshoreFatigueResults eppOffshoreFatigueResults,   // Input
                                             ref ListHotspotOffshoreFatigueResults hotspotsForThisEPP,   // Input

                                             // Service added by DCD
                                             IRuleService Service = null)
        {
            #region Script
            // Hot spots 1 and 2 both calculated: T_F_Min is the smaller life. FatigueOK takes hot
            // spot 1's text and is replaced by hot spot 2's when that is not Yes, so the EPP shows
            // Yes only if both hot spots show Yes.
            if (hs1isCalculated && hs2isCalculated)
            {
                eppOffshoreFatigueResults.T_F_Min = Math.Min(eppOffshoreFatigueResults.T_F_HS1, eppOffshoreFatigueResults.T_F_HS2);
                // Positions 0 to 3 of hotspotsForThisEPP are hot spots 1 to 4, in the order
                // Set_hot_spot_data added them.
                eppOffshoreFatigueResults.FatigueOK = hotspotsForThisEPP[0].FatigueOK;
                if (hotspotsForThisEPP[1].FatigueOK != "Yes")
                {
                    eppOffshoreFatigueResults.FatigueOK = hotspotsForThisEPP[1].FatigueOK;
                }
            }
            else if (hs1isCalculated && (!hs2isCalculated))
            {
                eppOffshoreFatigueResults.T_F_Min = eppOffshoreFatigueResults.T_F_HS1;
                eppOffshoreFatigueResults.FatigueOK = hotspotsForThisEPP[0].FatigueOK;
            }
            else if ((!hs1isCalculated) && hs2isCalculated)
            {
                eppOffshoreFatigueResults.T_F_Min = eppOffshoreFatigueResults.T_F_HS2;
                eppOffshoreFatigueResults.FatigueOK = hotspotsForThisEPP[1].FatigueOK;
            }

            // Hot spot 3 takes over when it is the first calculated hot spot or its life is
            // shorter than the current minimum. When neither 1 nor 2 was calculated, T_F_Min still
            // holds the row's initial value, and the first clause bypasses that comparison.
            // Example: HS1 = 40, HS2 = 45 and HS3 = 35 make 35 the minimum, with hot spot 3's
            // text.
            if (((!hs1isCalculated && !hs2isCalculated) && hs3isCalculated) ||
                (hs3isCalculated && eppOffshoreFatigueResults.T_F_HS3 < eppOffshoreFatigueResults.T_F_Min))
            {
                eppOffshoreFatigueResults.T_F_Min = eppOffshoreFatigueResults.T_F_HS3;
                eppOffshoreFatigueResults.FatigueOK = hotspotsForThisEPP[2].FatigueOK;
            }

            // Same rule for hot spot 4: it takes over when it is the only calculated hot spot or
            // its life is strictly shorter than the minimum so far.
            if (((!hs1isCalculated && !hs2isCalculated && !hs3isCalculated) && hs4isCalculated) ||
                (hs4isCalculated && eppOffshoreFatigueResults.T_F_HS4 < eppOffshoreFatigueResults.T_F_Min))
            {
                eppOffshoreFatigueResults.T_F_Min = eppOffshoreFatigueResults.T_F_HS4;
                eppOffshoreFatigueResults.FatigueOK = hotspotsForThisEPP[3].FatigueOK;
            }

            // Minimum life as a percentage of the row's T_DF; it is computed even when no hot spot
            // was calculated.
            eppOffshoreFatigueResults.T_F_Min_rel = eppOffshoreFatigueResults.T_F_Min / eppOffshoreFatigueResults.T_DF * 100;
            // The first EPP processed becomes the dimensioning one even if none of its hot spots
            // was calculated. A later EPP replaces it only with a strictly shorter minimum life
            // and at least one calculated hot spot.
            if (dimensioningEPPForCurrentPlate == null)
            {
                dimensioningEPPForCurrentPlate = eppOffshoreFatigueResults;
            }
            else if (dimensioningEPPForCurrentPlate.T_F_Min > eppOffshoreFatigueResults.T_F_Min &&
                     (hs1isCalculated || hs2isCalculated || hs3isCalculated || hs4isCalculated))
            {
                dimensioningEPPForCurrentPlate = eppOffshoreFatigueResults;
            }

            // The plate row copies the governing EPP's coordinates, identification, factors,
            // minimum lives and verdict.
            if (dimensioningEPPForCurrentPlate != null)
            {
                plateOffshoreFatigueResult.y_HS1 = dimensioningEPPForCurrentPlate.y_HS1;
                plateOffshoreFatigueResult.z_HS1 = dimensioningEPPForCurrentPlate.z_HS1;
                plateOffshoreFatigueResult.y_HS2 = dimensioningEPPForCurrentPlate.y_HS2;
                plateOffshoreFatigueResult.z_HS2 = dimensioningEPPForCurrentPlate.z_HS2;
                plateOffshoreFatigueResult.y_HS3 = dimensioningEPPForCurrentPlate.y_HS3;
                plateOffshoreFatigueResult.z_HS3 = dimensioningEPPForCurrentPlate.z_HS3;
                plateOffshoreFatigueResult.y_HS4 = dimensioningEPPForCurrentPlate.y_HS4;
                plateOffshoreFatigueResult.z_HS4 = dimensioningEPPForCurrentPlate.z_HS4;
                plateOffshoreFatigueResult.EPPId = dimensioningEPPForCurrentPlate.EPPId;
                plateOffshoreFatigueResult.SCF_K = dimensioningEPPForCurrentPlate.SCF_K;
                plateOffshoreFatigueResult.Spacing = dimensioningEPPForCurrentPlate.Spacing;
                plateOffshoreFatigueResult.PlateThickness_n50 = dimensioningEPPForCurrentPlate.PlateThickness_n50;
                plateOffshoreFatigueResult.T_F_Min = dimensioningEPPForCurrentPlate.T_F_Min;
                plateOffshoreFatigueResult.T_F_Min_rel = dimensioningEPPForCurrentPlate.T_F_Min_rel;
                plateOffshoreFatigueResult.T_C_25 = dimensioningEPPForCurrentPlate.T_C_25;
                plateOffshoreFatigueResult.T_DF = dimensioningEPPForCurrentPlate.T_DF;
                plateOffshoreFatigueResult.FatigueOK = dimensioningEPPForCurrentPlate.FatigueOK;
                // Keeps one governing hot spot and zeroes the others. A life at or below
                // MConst.TOLERANCE counts as not calculated. Hot spot 1 wins when its life exceeds
                // the tolerance and is no longer than any other life above it. Example: HS1 = 40,
                // HS2 = 0, HS3 = 35 and HS4 = 50 rule out hot spots 1 and 2, and hot spot 3 wins
                // because 35 <= 50.
                if (dimensioningEPPForCurrentPlate.T_F_HS1 > MConst.TOLERANCE &&
                    (dimensioningEPPForCurrentPlate.T_F_HS2 <= MConst.TOLERANCE || dimensioningEPPForCurrentPlate.T_F_HS1 <= dimensioningEPPForCurrentPlate.T_F_HS2) &&
                    (dimensioningEPPForCurrentPlate.T_F_HS3 <= MConst.TOLERANCE || dimensioningEPPForCurrentPlate.T_F_HS1 <= dimensioningEPPForCurrentPlate.T_F_HS3) &&
                    (dimensioningEPPForCurrentPlate.T_F_HS4 <= MConst.TOLERANCE || dimensioningEPPForCurrentPlate.T_F_HS1 <= dimensioningEPPForCurrentPlate.T_F_HS4))
                {
                    plateOffshoreFatigueResult.T_F_HS1 = dimensioningEPPForCurrentPlate.T_F_HS1;
                    plateOffshoreFatigueResult.D_air_HS1 = dimensioningEPPForCurrentPlate.D_air_HS1;
                    plateOffshoreFatigueResult.D_HS1 = dimensioningEPPForCurrentPlate.D_HS1;
                    plateOffshoreFatigueResult.T_F_HS2 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS2 = 0.0;
                    plateOffshoreFatigueResult.D_HS2 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS3 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS3 = 0.0;
                    plateOffshoreFatigueResult.D_HS3 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS4 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS4 = 0.0;
                    plateOffshoreFatigueResult.D_HS4 = 0.0;
                }
                else if (dimensioningEPPForCurrentPlate.T_F_HS2 > MConst.TOLERANCE &&
                         (dimensioningEPPForCurrentPlate.T_F_HS3 <= MConst.TOLERANCE || dimensioningEPPForCurrentPlate.T_F_HS2 <= dimensioningEPPForCurrentPlate.T_F_HS3) &&
                         (dimensioningEPPForCurrentPlate.T_F_HS4 <= MConst.TOLERANCE || dimensioningEPPForCurrentPlate.T_F_HS2 <= dimensioningEPPForCurrentPlate.T_F_HS4))
                {
                    // Hot spot 2 wins when its life is valid and no longer than the valid lives of
                    // hot spots 3 and 4; hot spot 1 has already lost at this point.
                    plateOffshoreFatigueResult.T_F_HS2 = dimensioningEPPForCurrentPlate.T_F_HS2;
                    plateOffshoreFatigueResult.D_air_HS2 = dimensioningEPPForCurrentPlate.D_air_HS2;
                    plateOffshoreFatigueResult.D_HS2 = dimensioningEPPForCurrentPlate.D_HS2;
                    plateOffshoreFatigueResult.T_F_HS1 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS1 = 0.0;
                    plateOffshoreFatigueResult.D_HS1 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS3 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS3 = 0.0;
                    plateOffshoreFatigueResult.D_HS3 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS4 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS4 = 0.0;
                    plateOffshoreFatigueResult.D_HS4 = 0.0;
                }
                else if (dimensioningEPPForCurrentPlate.T_F_HS3 > MConst.TOLERANCE &&
                         (dimensioningEPPForCurrentPlate.T_F_HS4 <= MConst.TOLERANCE || dimensioningEPPForCurrentPlate.T_F_HS3 <= dimensioningEPPForCurrentPlate.T_F_HS4))
                {
                    // Hot spot 3 wins when its life is valid and no longer than hot spot 4's valid
                    // life.
                    plateOffshoreFatigueResult.T_F_HS3 = dimensioningEPPForCurrentPlate.T_F_HS3;
                    plateOffshoreFatigueResult.D_air_HS3 = dimensioningEPPForCurrentPlate.D_air_HS3;
                    plateOffshoreFatigueResult.D_HS3 = dimensioningEPPForCurrentPlate.D_HS3;
                    plateOffshoreFatigueResult.T_F_HS1 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS1 = 0.0;
                    plateOffshoreFatigueResult.D_HS1 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS2 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS2 = 0.0;
                    plateOffshoreFatigueResult.D_HS2 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS4 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS4 = 0.0;
                    plateOffshoreFatigueResult.D_HS4 = 0.0;
                }
                else if (dimensioningEPPForCurrentPlate.T_F_HS4 > MConst.TOLERANCE)
                {
                    // Hot spot 4 is the last candidate. If no life exceeds the tolerance, this
                    // call writes none of the plate row's per-hot-spot life and damage fields.
                    plateOffshoreFatigueResult.T_F_HS4 = dimensioningEPPForCurrentPlate.T_F_HS4;
                    plateOffshoreFatigueResult.D_air_HS4 = dimensioningEPPForCurrentPlate.D_air_HS4;
                    plateOffshoreFatigueResult.D_HS4 = dimensioningEPPForCurrentPlate.D_HS4;
                    plateOffshoreFatigueResult.T_F_HS1 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS1 = 0.0;
                    plateOffshoreFatigueResult.D_HS1 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS2 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS2 = 0.0;
                    plateOffshoreFatigueResult.D_HS2 = 0.0;
                    plateOffshoreFatigueResult.T_F_HS3 = 0.0;
                    plateOffshoreFatigueResult.D_air_HS3 = 0.0;
                    plateOffshoreFatigueResult.D_HS3 = 0.0;
                }
            }
            // Accumulates across EPPs: once any hot spot of any EPP has a life, the flag stays set
            // and the plate row will be written.
            isPlateCalculated = isPlateCalculated | hs1isCalculated | hs2isCalculated | hs3isCalculated | hs4isCalculated;
            #endregion Script

            return true;
        }

        /// <summary>
        /// Adds the plate row to the output list only when at least one hot spot of the plate got a
        /// fatigue life, so a plate that was skipped or got no damage leaves no plate row.
        /// </summary>
        public static bool Write_plate_if_calculated(ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultsList,   // Input
                                                     ref EPPOffshoreFatigueResults plateOffshoreFatigueResult,   // Input
                                                     ref bool isPlateCalculated,   // Input

                                                     // Service added by DCD
                                                     IRuleService Service = null)
        {
            #region Script
            if (isPlateCalculated)
            {
                plateOffshoreFatigueResultsList.Add(plateOffshoreFatigueResult);
            }
            #endregion Script

            return true;
        }

        #region RunLinkCompiled

        /// <summary>
        /// Entry point that runs the whole plate analysis in dependency order: plate setup, the hot
        /// spot loop for each eligible EPP, and finally the plate row. For each hot spot and
        /// loading condition, every load case first goes through pressures and stresses; the stored
        /// records are then revisited for fatigue ranges and the predominant case; then that
        /// condition's damage is added. Locals are declared fresh in each loop body, so values
        /// carry over only through the result rows, the ship's current loading condition and the
        /// ref globals.
        /// </summary>
        public static bool RunLinkCompiled(ref PrPlate prPlate,    // Input
                                           ref Ship theShip,   // Input
                                           ref ListEnumCSRHFatLoadCases FatigueLoadCaseList,   // Input
                                           ref double XPositionInmm, ref MCrossSection crossSection,
                                           ref double T_DF,

                                           // Outputs
                                           ref ListEPPOffshoreFatigueResults EPPOffshoreFatigueResultsList,
                                           ref ListHotspotOffshoreFatigueResults hotspotOffshoreFatigueResultsList,
                                           ref ListHotSpotOffshoreFatigueLoadCond hotSpotOffshoreFatigueLoadCondList,
                                           ref ListHotSpotOffshoreFatigueLoadCase hotSpotOffshoreFatigueLoadCaseList,
                                           ref ListEPPOffshoreFatigueResults plateOffshoreFatigueResultsList,

                                           // Global variables
                                           ref double PlateFatigueSCF_K,
                                           ref bool warningPrevGiven,
                                           ref bool includeInternalStructure, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref GlobalData fatGlobalData,

                                           // Service added by DCD
                                           IRuleService Service = null)
        {
            // A null Service is replaced with GlobalService before any step runs, because
            // Preparations reads the error list from it.
            Service = Service ?? GlobalService;
            // Preparations fills ErrorList, and every later step that reports problems shares it.
            RuleErrorList ErrorList = null;
            EPPOffshoreFatigueResults plateOffshoreFatigueResult = null;
            // Kept across the EPP loop, so Results_for_plate can compare each EPP with the best
            // one so far.
            EPPOffshoreFatigueResults dimensioningEPPForCurrentPlate = null;
            double t_n50 = 0.0;
            bool isPlateCalculated = false;
            Preparations(ref prPlate, ref XPositionInmm, ref PlateFatigueSCF_K,
                         ref ErrorList,
                         ref plateOffshoreFatigueResult,
                         ref t_n50, ref isPlateCalculated,
                         Service); // Optional - For potential DLL use
            // Plate-level gate: without includeInternalStructure, a plate with no EPP on an
            // external side is skipped entirely. Write_plate_if_calculated then adds nothing,
            // because isPlateCalculated is still false.
            if (includeInternalStructure || prPlate.AnyEPPwithExternalSide())
            {
                int EPPCount = prPlate.EPPs.Count;
                for (int EPPIndex = 0; EPPIndex < EPPCount; EPPIndex++)
                {
                    PrEPP prEPP;
                    prEPP = prPlate.EPPs[EPPIndex];
                    CCompartment currentCompartment = null;
                    CCompartment adjacentCompartment = null;
                    DNVRV5CompartmentData currentCompartmentData = null;
                    DNVRV5CompartmentData adjacentCompartmentData = null;
                    bool isFlatEPP = false;
                    bool hs1isCalculated = false;
                    bool hs2isCalculated = false;
                    bool hs3isCalculated = false;
                    bool hs4isCalculated = false;
                    double spacing = 0.0;
                    double omega_i_n50 = 0.0;
                    // Sets the compartments, flatness, spacing and warping for this EPP and clears
                    // its hot spot flags.
                    Compartments_and_radius_of_plate(ref theShip, ref prEPP,
                                                     ref currentCompartment, ref adjacentCompartment,
                                                     ref currentCompartmentData, ref adjacentCompartmentData,
                                                     ref isFlatEPP, ref hs1isCalculated,
                                                     ref hs2isCalculated, ref hs3isCalculated,
                                                     ref hs4isCalculated, ref spacing,
                                                     ref omega_i_n50,
                                                     Service); // Optional - For potential DLL use
                    // EPP eligibility: exactly one side external, or both internal when
                    // includeInternalStructure is set, and in every case the EPP must be flat. An
                    // external current side with an internal adjacent side and a radius of 6000
                    // passes. Two external sides never pass, and two internal sides fail while
                    // includeInternalStructure is false.
                    if ((currentCompartmentData.IsExternal && !adjacentCompartmentData.IsExternal ||
                         !currentCompartmentData.IsExternal && adjacentCompartmentData.IsExternal ||
                         includeInternalStructure && !currentCompartmentData.IsExternal && !adjacentCompartmentData.IsExternal) &&
                        isFlatEPP)
                    {
                        EPPOffshoreFatigueResults eppOffshoreFatigueResults = null;
                        ListHotspotOffshoreFatigueResults hotspotsForThisEPP = null;
                        // Creates the EPP row and its hot spot list before the hot spot loop, so
                        // all four hot spot rows attach to this EPP.
                        Prep_eppOffshoreFatigueResults(ref prPlate, ref XPositionInmm, ref EPPOffshoreFatigueResultsList,
                                                       ref PlateFatigueSCF_K, ref t_n50, ref prEPP, ref spacing,
                                                       ref eppOffshoreFatigueResults,
                                                       ref hotspotsForThisEPP,
                                                       Service); // Optional - For potential DLL use
                        // The hot spot indices 1 to 4 are built between task start and completion
                        // notifications, both keyed by the same fixed identifier string.
                        TaskStarted("2584839f-6d32-4176-ac40-48edd2af0398");
                        ListInt hotSpotIndices = new ListInt();
                        for (int i = 1; i <= 4; i++)
                        {
                            hotSpotIndices.Add(i);
                        }
                        TaskCompleted("2584839f-6d32-4176-ac40-48edd2af0398");

                        int hotSpotCount = hotSpotIndices.Count;
                        // Each hot spot starts with zeroed and null locals, which then carry
                        // values between its steps and through all of its loading conditions.
                        for (int hotSpotPosition = 0; hotSpotPosition < hotSpotCount; hotSpotPosition++)
                        {
                            int hotSpotIndex = hotSpotIndices[hotSpotPosition];
                            double xPosInmmHS = 0.0;
                            double yHS = 0.0;
                            double zHS = 0.0;
                            double xPosInmmPressure = 0.0;
                            double yPressure = 0.0;
                            double zPressure = 0.0;
                            double webDistEPP = 0.0;
                            HotspotOffshoreFatigueResults hotspotOffshoreFatigueResults = null;
                            bool damageForHotSpotisCalculated = false;
                            double M_sw_h = 0.0;
                            double M_sw_s = 0.0;
                            double M_sw_h_min_container = 0.0;
                            DNVRV5CompartmentData weldedSideCompartmentData = null;
                            DNVRV5CompartmentData nonWeldedSideCompartmentData = null;
                            CCompartment weldedSideCompartment = null;
                            CCompartment nonWeldedSideCompartment = null;
                            double T_C_25_weldedSide = 0.0;
                            double T_C_25_nonWeldedSide = 0.0;
                            double m = 0.0;
                            double K_2 = 0.0;
                            double delta_Sigma_q = 0.0;
                            SNCurveClass snClass = default(SNCurveClass);
                            double tempDouble = 0.0;

                            // Hot spot placement and its result row come first, because every
                            // later step reads the coordinates set here.
                            Set_hot_spot_datac2046d33_0801_48d8_8ea5_435084c669af(ref prPlate, ref XPositionInmm, ref crossSection,
                                                                                  ref hotspotOffshoreFatigueResultsList, ref prEPP, ref hotspotsForThisEPP, ref hotSpotIndex,
                                                                                  ref xPosInmmHS, ref yHS, ref zHS,
                                                                                  ref xPosInmmPressure, ref yPressure, ref zPressure, ref webDistEPP,
                                                                                  ref hotspotOffshoreFatigueResults, ref damageForHotSpotisCalculated,
                                                                                  Service);
                            // Still water moments depend only on the hot spot's x, so they are
                            // read once per hot spot and reused for all loading conditions and
                            // load cases.
                            Get_stillwater_BM(ref theShip, ref xPosInmmHS, ref M_sw_h, ref M_sw_s, ref M_sw_h_min_container, Service);
                            // The welded and non-welded compartments for the hot spot are looked
                            // up separately from the EPP-level current and adjacent compartments
                            // used in the eligibility test.
                            Set_compartments9a725aea_31bb_4e7c_9b85_98bdc82beb99(ref theShip, ref prEPP, ref hotSpotIndex,
                                                                                 ref weldedSideCompartmentData, ref nonWeldedSideCompartmentData,
                                                                                 ref weldedSideCompartment, ref nonWeldedSideCompartment,
                                                                                 Service);
                            Time_in_corrosive_environmente58a61f6_40bd_4d1e_8c8f_665d6111fd9f(ref crossSection, ref ErrorList, ref yHS, ref zHS,
                                                                                              ref weldedSideCompartmentData, ref nonWeldedSideCompartmentData,
                                                                                              ref T_C_25_weldedSide, ref T_C_25_nonWeldedSide,
                                                                                              Service);
                            // S-N data is read once per hot spot, before the loading condition
                            // loop; only Elementary_fatigue_damage uses it.
                            SN_curve_data22728a3d_4b47_4ce7_b245_98b6ff316acb(ref m, ref K_2, ref delta_Sigma_q, ref snClass, Service);

                            int loadConditionCount = theShip.Loads.DNVRV5Fatigue.LoadingConditions.Count;
                            for (int loadConditionIndex = 0; loadConditionIndex < loadConditionCount; loadConditionIndex++)
                            {
                                DNVRV5LoadingCondition loadCondition = theShip.Loads.DNVRV5Fatigue.LoadingConditions[loadConditionIndex];
                                // A loading condition is skipped only when it is marked
                                // PastOperation and the ship is a conversion. A past-operation
                                // condition on a ship that is not a conversion is still included.
                                // Skipped conditions trigger the one-time warning instead.
                                if (!loadCondition.PastOperation || !theShip.ApplicableRules.IsConversion)
                                {
                                    ListHotSpotOffshoreFatigueLoadCase hotSpotLoadCasesForHotSpot = null;
                                    DNVRV5CompartmentLoad weldedSideCompLoad = null;
                                    DNVRV5CompartmentLoad nonWeldedSideCompLoad = null;
                                    HotSpotOffshoreFatigueLoadCond hotSpotLoadCondForCurrentCase = null;
                                    double n = 0.0;
                                    double f_thick = 0.0;
                                    double v_j = 0.0;
                                    double mu_j = 0.0;
                                    double D_E_j = 0.0;
                                    double N_D = 0.0;
                                    double D_j = 0.0;
                                    double alpha_j = 0.0;
                                    double f0 = 0.0;
                                    // Sets the ship's current loading condition and fetches both
                                    // sides' compartment loads before any load case of this
                                    // condition runs.
                                    Preparation7470608c_b411_45d6_bb23_ddfa2b46f99c(ref theShip, ref weldedSideCompartmentData, ref nonWeldedSideCompartmentData,
                                                                                    ref loadCondition, ref hotSpotLoadCasesForHotSpot,
                                                                                    ref weldedSideCompLoad, ref nonWeldedSideCompLoad,
                                                                                    Service);

                                    int loadCaseCount = FatigueLoadCaseList.Count;
                                    // First pass: each load case builds its record with pressures,
                                    // stresses, stress range and mean stress. Fatigue stress
                                    // ranges also need f_thick, which Thickness_effect supplies
                                    // only after this loop.
                                    for (int loadCaseIndex = 0; loadCaseIndex < loadCaseCount; loadCaseIndex++)
                                    {
                                        EnumCSRHFatLoadCases loadCase = FatigueLoadCaseList[loadCaseIndex];
                                        HotSpotOffshoreFatigueLoadCase hotSpotLoadCase = null;
                                        Prepare_load_casef89cc0d4_eca1_4407_be1e_a750c6414bb0(ref prPlate, ref t_n50, ref prEPP, ref hotSpotIndex,
                                                                                             ref xPosInmmHS, ref yHS, ref zHS,
                                                                                             ref loadCondition, ref hotSpotLoadCasesForHotSpot, ref loadCase,
                                                                                             ref hotSpotLoadCase,
                                                                                             Service);
                                        // Scratch values for each load case start at zero, so a
                                        // step that skips a hot spot (hot spots 1 and 2 in the
                                        // global stress steps) leaves zeros rather than values
                                        // from the previous load case.
                                        double M_wt_LC_i1_user = 0.0;
                                        double M_wt_LC_i2_user = 0.0;
                                        bool userSpecifiedBiMoment1 = false;
                                        bool userSpecifiedBiMoment2 = false;
                                        CSRHLoadCaseEnum LC1 = default(CSRHLoadCaseEnum);
                                        CSRHLoadCaseEnum LC2 = default(CSRHLoadCaseEnum);
                                        double K_a = 0.0;
                                        double f_NA = 0.0;
                                        double Pls1c = 0.0, Pbs1c = 0.0, Pld1c = 0.0, Pbd1c = 0.0, PW1c = 0.0, PS1c = 0.0;
                                        double Pls2c = 0.0, Pbs2c = 0.0, Pld2c = 0.0, Pbd2c = 0.0, PW2c = 0.0, PS2c = 0.0;
                                        PressureData pressureData = null;
                                        double Pls1a = 0.0, Pbs1a = 0.0, Pld1a = 0.0, Pbd1a = 0.0, PW1a = 0.0, PS1a = 0.0;
                                        double Pls2a = 0.0, Pbs2a = 0.0, Pld2a = 0.0, Pbd2a = 0.0, PW2a = 0.0, PS2a = 0.0;
                                        double hW1 = 0.0;
                                        double hW2 = 0.0;
                                        double f_NL1 = 0.0;
                                        double f_NL2 = 0.0;
                                        double eta_W = 0.0, P_W_i1j = 0.0, P_W_i2j = 0.0;
                                        double eta_ld = 0.0, P_ld_i1j = 0.0, P_ld_i2j = 0.0;
                                        double eta_bd = 0.0, P_bd_i1j = 0.0, P_bd_i2j = 0.0;
                                        double sigma_PTD_ijk = 0.0;
                                        double sigma_PLD_ijk = 0.0;
                                        double P_S_j = 0.0, P_ls_j = 0.0, P_bs_j = 0.0;
                                        double eta_S = 0.0, eta_ls = 0.0, eta_bs = 0.0;
                                        // Global dynamic stress; it does anything only for hot
                                        // spots 3 and 4.
                                        Stress_due_to_wave_BM(ref theShip, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref fatGlobalData,
                                                              ref omega_i_n50, ref hotSpotIndex, ref xPosInmmHS, ref yHS, ref zHS,
                                                              ref loadCondition, ref loadCase, ref hotSpotLoadCase,
                                                              ref M_wt_LC_i1_user, ref M_wt_LC_i2_user,
                                                              ref userSpecifiedBiMoment1, ref userSpecifiedBiMoment2,
                                                              ref LC1, ref LC2, ref K_a, ref f_NA,
                                                              Service);
                                        // Pressures must come before Calc_sigma_PTD_ijk, which
                                        // combines them with the correction factors from the next
                                        // call.
                                        Calculate_Pressureseb02de9b_a1da_4afc_a17f_b59bb015fee6(ref theShip, ref crossSection, ref prEPP,
                                                                                               ref xPosInmmPressure, ref yPressure, ref zPressure,
                                                                                               ref weldedSideCompartmentData, ref nonWeldedSideCompartmentData,
                                                                                               ref loadCondition, ref weldedSideCompLoad, ref nonWeldedSideCompLoad, ref loadCase,
                                                                                               ref Pls1c, ref Pbs1c, ref Pld1c, ref Pbd1c, ref PW1c, ref PS1c,
                                                                                               ref Pls2c, ref Pbs2c, ref Pld2c, ref Pbd2c, ref PW2c, ref PS2c,
                                                                                               ref pressureData,
                                                                                               ref Pls1a, ref Pbs1a, ref Pld1a, ref Pbd1a, ref PW1a, ref PS1a,
                                                                                               ref Pls2a, ref Pbs2a, ref Pld2a, ref Pbd2a, ref PW2a, ref PS2a,
                                                                                               Service);
                                        Wave_pressure_corrrectionbaaa9613_ec07_42f9_a4db_5c555217adee(ref theShip, ref crossSection,
                                                                                                     ref xPosInmmPressure, ref yPressure, ref zPressure,
                                                                                                     ref loadCondition, ref loadCase,
                                                                                                     ref hW1, ref hW2, ref f_NL1, ref f_NL2,
                                                                                                     Service);
                                        // Computes the local dynamic bending stresses and stores
                                        // the eta and pressure values that Stress__static_pressure
                                        // later reads back from the record.
                                        Calc_sigma_PTD_ijk(ref PlateFatigueSCF_K, ref includeInternalStructure, ref ErrorList, ref t_n50,
                                                           ref prEPP, ref spacing, ref hotSpotIndex, ref yHS, ref zHS,
                                                           ref weldedSideCompartmentData, ref nonWeldedSideCompartmentData, ref hotSpotLoadCase,
                                                           ref Pls1c, ref Pbs1c, ref Pld1c, ref Pbd1c, ref PW1c, ref PS1c,
                                                           ref Pld2c, ref Pbd2c, ref PW2c,
                                                           ref Pls1a, ref Pbs1a, ref Pld1a, ref Pbd1a, ref PW1a, ref PS1a,
                                                           ref Pld2a, ref Pbd2a, ref PW2a,
                                                           ref f_NL1, ref f_NL2,
                                                           ref eta_W, ref P_W_i1j, ref P_W_i2j,
                                                           ref eta_ld, ref P_ld_i1j, ref P_ld_i2j,
                                                           ref eta_bd, ref P_bd_i1j, ref P_bd_i2j,
                                                           ref sigma_PTD_ijk, ref sigma_PLD_ijk,
                                                           ref P_S_j, ref P_ls_j, ref P_bs_j,
                                                           ref eta_S, ref eta_ls, ref eta_bs,
                                                           Service);
                                        // Needs the local stresses just computed and, for hot
                                        // spots 3 and 4, the global stresses from
                                        // Stress_due_to_wave_BM.
                                        Calc_sigma_delta_HS_ij8dce3f36_0588_4387_8056_cdaacda64650(ref prEPP, ref hotSpotIndex, ref hotSpotLoadCase, Service);

                                        double sigma_PLS_j = 0.0;
                                        double sigma_PTS_j = 0.0;
                                        double sigma_mGD_ij = 0.0;
                                        double sigma_mPLD_ij = 0.0;
                                        double sigma_mPTD_ij = 0.0;
                                        // The global static stress must be on the record before
                                        // Hot_spot_mean_stress reads sigma_GS_j.
                                        Stress_due_to_SW_BM(ref theShip, ref fatGlobalData, ref hotSpotIndex, ref yHS, ref zHS,
                                                            ref M_sw_h, ref M_sw_s, ref M_sw_h_min_container,
                                                            ref loadCondition, ref hotSpotLoadCase,
                                                            ref f_NA, ref K_a,
                                                            Service);
                                        // Static local stress, which the mean stress step reads
                                        // next.
                                        Stress__static_pressuread2a7d63_1079_4482_9553_534fd3f2f4fa(ref PlateFatigueSCF_K, ref t_n50, ref prEPP, ref spacing, ref hotSpotIndex,
                                                                                                   ref hotSpotLoadCase,
                                                                                                   ref sigma_PLS_j, ref sigma_PTS_j,
                                                                                                   ref P_bs_j, ref eta_bs,
                                                                                                   ref P_ls_j, ref eta_ls,
                                                                                                   ref P_S_j, ref eta_S,
                                                                                                   Service);
                                        Hot_spot_mean_stress0b436ba7_5357_461c_bdec_44b312b8af20(ref prEPP, ref hotSpotIndex, ref hotSpotLoadCase,
                                                                                                ref sigma_mGD_ij, ref sigma_mPLD_ij, ref sigma_mPTD_ij,
                                                                                                ref sigma_PLS_j, ref sigma_PTS_j,
                                                                                                Service);
                                        // The scenario objects and Ti are local to this block;
                                        // only the Ti stored on the record lasts beyond this load
                                        // case.
                                        if (theShip.ApplicableRules.IsMelvenix_IACS)
                                        {
                                            HSRCommonType HSRCommon = null;
                                            RLOAD_SCENARIO rlsdef = null;
                                            HSRDesignLoadsType HSRDesignLoads = null;
                                            CSRHLoadCaseEnum LC = default(CSRHLoadCaseEnum);
                                            double Ti = 0.0;
                                            Calculate_stress_period_Ti4f5f4d46_e400_4da1_93bb_9353e8b49e90(ref theShip, ref loadCondition, ref loadCase, ref hotSpotLoadCase,
                                                                                                          ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref LC, ref Ti,
                                                                                                          Service);
                                        }
                                    }

                                    // The loading-condition row is created after the first pass
                                    // and before the second, so the predominant selection has a
                                    // row to update.
                                    Set_case(ref prPlate, ref hotSpotOffshoreFatigueLoadCondList, ref prEPP, ref hotSpotIndex, ref xPosInmmHS,
                                             ref yHS, ref zHS, ref weldedSideCompartmentData, ref nonWeldedSideCompartmentData,
                                             ref T_C_25_weldedSide, ref T_C_25_nonWeldedSide, ref loadCondition,
                                             ref hotSpotLoadCondForCurrentCase,
                                             Service);
                                    // f_thick depends only on the plate thickness, yet it is
                                    // recomputed for each loading condition and written onto the
                                    // hot spot row each time.
                                    Thickness_effectabc44675_4c95_429a_be79_03165b98308f(ref prPlate, ref prEPP, ref hotspotOffshoreFatigueResults,
                                                                                         ref n, ref f_thick,
                                                                                         Service);

                                    // Second pass over exactly the records this condition created:
                                    // fatigue stress range, then predominant case, then a copy for
                                    // the print list.
                                    int storedLoadCaseCount = hotSpotLoadCasesForHotSpot.Count;
                                    for (int storedLoadCaseIndex = 0; storedLoadCaseIndex < storedLoadCaseCount; storedLoadCaseIndex++)
                                    {
                                        HotSpotOffshoreFatigueLoadCase hotSpotLoadCase = hotSpotLoadCasesForHotSpot[storedLoadCaseIndex];
                                        double f_mean_ij = 0.0;
                                        double delta_sigma_FS_ij = 0.0;
                                        double f_material = 0.0;
                                        double R_eH = 0.0;
                                        HotSpotOffshoreFatigueLoadCase hotSpotLoadCase2 = null;
                                        Fatigue_stress_range_in_load_case14c923c1_dbc4_4dfb_bfa4_e7aa47d6c9b6(ref prPlate, ref prEPP, ref f_thick, ref hotSpotLoadCase,
                                                                                                             ref f_mean_ij, ref R_eH, ref f_material, ref delta_sigma_FS_ij,
                                                                                                             Service);
                                        // The selection rule follows the rule flag: the largest
                                        // deltaFS3dividedTi under IsMelvenix_IACS, otherwise the
                                        // largest fatigue stress range.
                                        if (theShip.ApplicableRules.IsMelvenix_IACS)
                                        {
                                            Predominant_load_casebc152f8d_b705_42f9_9764_db3cf1d3d1d5(ref hotSpotLoadCondForCurrentCase, ref hotSpotLoadCase,
                                                                                                     ref delta_sigma_FS_ij, Service);
                                        }
                                        else
                                        {
                                            Predominant_load_caseb44b2736_a109_4771_9f22_c4d781ca2b6f(ref hotSpotLoadCondForCurrentCase, ref hotSpotLoadCase,
                                                                                                     ref delta_sigma_FS_ij, Service);
                                        }
                                        Add_loadcase_to_array_for_printc13f1cfc_028a_45ad_85a6_7f3feff54baf(ref theShip, ref hotSpotOffshoreFatigueLoadCaseList,
                                                                                                           ref f_thick, ref hotSpotLoadCase, ref f_mean_ij,
                                                                                                           ref hotSpotLoadCase2, ref delta_sigma_FS_ij,
                                                                                                           Service);
                                    }

                                    // Damage for this loading condition uses the predominant range
                                    // chosen in the second pass.
                                    Elementary_fatigue_damage9eafdbdc_89e2_4ade_86b5_7ef206b84ad7(ref theShip, ref damageForHotSpotisCalculated,
                                                                                                 ref m, ref K_2, ref delta_Sigma_q,
                                                                                                 ref hotSpotLoadCondForCurrentCase,
                                                                                                 ref v_j, ref mu_j, ref D_E_j, ref N_D,
                                                                                                 Service);
                                    // Adds this condition's time-weighted damages to the hot spot
                                    // row's running totals.
                                    Combined_fatigue_damagebec1894f_9197_4eda_8711_216353b5d63f(ref theShip, ref T_DF, ref hotspotOffshoreFatigueResults,
                                                                                               ref loadCondition, ref hotSpotLoadCondForCurrentCase, ref D_E_j,
                                                                                               ref D_j, ref alpha_j, ref f0,
                                                                                               Service);
                                }
                                else
                                {
                                    // Excluded past-operation condition: only the one-time warning
                                    // is issued, and the hot spot gets no row or damage for it.
                                    Warning_about_past_operation(ref warningPrevGiven, ref ErrorList, Service);
                                }
                            }

                            // After all loading conditions, turns the summed damage into the hot
                            // spot's life and sets its calculated flag.
                            Total_fatigue_damagee3186aba_2001_4ba9_8ab5_0b00cb3eff01(ref T_DF,
                                                                                    ref hs1isCalculated, ref hs2isCalculated,
                                                                                    ref hs3isCalculated, ref hs4isCalculated,
                                                                                    ref hotSpotIndex, ref hotspotOffshoreFatigueResults,
                                                                                    ref damageForHotSpotisCalculated, ref tempDouble,
                                                                                    Service);
                            // Judges the life and copies the hot spot's values into its slot on
                            // the EPP row.
                            Fatigue_life_checka2e70381_828e_4dd0_b819_1b4807f526dd(ref T_DF, ref eppOffshoreFatigueResults, ref hotSpotIndex,
                                                                                  ref yHS, ref zHS, ref hotspotOffshoreFatigueResults,
                                                                                  ref damageForHotSpotisCalculated,
                                                                                  Service);
                        }

                        // Runs once per eligible EPP, after its four hot spots, and updates the
                        // governing EPP and the plate row.
                        Results_for_plate(ref T_DF, ref plateOffshoreFatigueResult, ref dimensioningEPPForCurrentPlate,
                                          ref isPlateCalculated,
                                          ref hs1isCalculated, ref hs2isCalculated, ref hs3isCalculated, ref hs4isCalculated,
                                          ref eppOffshoreFatigueResults, ref hotspotsForThisEPP,
                                          Service); // Optional - For potential DLL use
                    }
                }
            }

            // Runs even when the plate was gated out; isPlateCalculated decides whether the plate
            // row is added.
            Write_plate_if_calculated(ref plateOffshoreFatigueResultsList, ref plateOffshoreFatigueResult, ref isPlateCalculated,
                                      Service); // Optional - For potential DLL use
            return true;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Empty; the class has no instance state and is used through its static methods.
        /// </summary>
        public CDNV_RV5_Fatigue_OffshoreFatiguePlateAnalysisForHotSpot()
        {
        }
        #endregion
    }
}
