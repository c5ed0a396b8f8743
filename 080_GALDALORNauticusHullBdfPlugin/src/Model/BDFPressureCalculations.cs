/*
 * Generates load cards for the FE model: for each active loading condition, one load header card,
 * a gravity card and pressure cards, all written into the model in one batch. The entry method
 * checks the inputs, builds a ship model and a rule client, then walks every element set.
 * Outer-shell and deck sets get per-node external pressures, and compartment sets get internal
 * pressures when the condition loads that compartment. Container, hatch-cover and
 * container-on-deck cards follow for each condition, and all cards of a condition share one load
 * id. Caches for breadth, deck corners, element properties and internal-pressure geometry live for
 * the whole run and are shared across conditions, and across worker threads when parallel
 * processing is on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using MELVENIX.Belvara.SifApi.DataTypes;
using AlsaVik.FEAModelGraphics.Helper;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.CCS;
using GALDALOR.Nauticus.Hull.Model.NORMAL;
using GALDALOR.Nauticus.RuleInprocService.RuleLibrary.Helpers;
using GALDALOR.ShipRules.Common.Clients;
using GALDALOR.ShipRules.MELVENIX_Rv5.PrerequisteClient;
using GALDALOR.ShipRules.HSR.FEMCommands;
using RuleInprocService.RuleLibrary.PrerequisteClient;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.FEMMeshHelper;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public const double PressureTolerance =  0.000001;
        private const double PointLoadPosTolerance = 0.5;

        /// <summary>
        /// Loops over the active loading conditions, and within each condition over every element
        /// set. Each set is handled as the outer-shell set, the deck set or a compartment set, and
        /// a set matching none of these is ignored. Cards collect in one shared bag and are written
        /// only after the last condition, so a cancellation or exception part way through writes
        /// none of them. Progress is reported only as 0 and 100.
        /// </summary>
        public static void CalculateAndWritePressuresToBDF(BDFAnalysis bdfAnalysis,PluginWorkspace ws,
            FEMReadWriteHelper femReadWriteHelper, IProgress<double> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A missing workspace or missing ship data throws a NullReferenceException, while the
            // unsupported-rule and missing-helper cases below return quietly.
            if (ws == null)
            {
                throw new NullReferenceException("Workspace not found.");
            }

            var shipData = ws.Children.OfType<GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData>().FirstOrDefault();

            if (shipData == null)
            {
                throw new NullReferenceException("Ship Data not found in Workspace");
            }

            // Any other rule category shows a warning and returns before any card is built.
            if (shipData.CsisShipData.RuleCategoryEnum != RuleCategories.MELVENIX_RV_C_Harmonized)
            {
                MessageBox.Show("Only MELVENIX rules are supported for pressure calculations.", "Unsupported Rule Category",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Without a data source or a unit converter the method returns with no message and
            // writes nothing.
            if (femReadWriteHelper?.DataSource == null || femReadWriteHelper?.UnitConverter == null)
            {
                return;
            }

            // The compartment dataset used for leakages, compartment lookups and container cards
            // comes from the current CompAndLoads instance, while the workspace's CompAndLoads
            // child is what gets attached to the ship model below.
            var ds = CompAndLoads.CurrentInstance().CsisShip.CompAndLoads.DataSet;
            var unitConverter = femReadWriteHelper?.UnitConverter;
            var femCalculation = new FEMCalculation(femReadWriteHelper?.DataSource, unitConverter);
            // The ship model gets its ship data, and the frame table and compartment loads only
            // when the workspace holds them, before Init is called, so Init sees exactly what was
            // attached up to that point.
            var shipHM = new Ship();
            var csServiceShip = new GALDALOR.Nauticus.Hull.CsisModel.CsisShip(shipData.CsisShipData.VesselId);
            csServiceShip.SetShipData(shipData.CsisShipData);
            var frameTable = ws.Children.OfType<GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable>().FirstOrDefault();
            if (frameTable?.CsisFrameTable != null)
            {
                csServiceShip.SetFrameTable(frameTable.CsisFrameTable);
            }
            var compAndLoads = ws.Children.OfType<GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model.CompAndLoads>().FirstOrDefault();
            if (compAndLoads?.CsisShip?.CompAndLoads != null)
            {
                csServiceShip.SetCompAndLoads(compAndLoads.CsisShip.CompAndLoads);
            }
            shipHM.CsisShip= csServiceShip;
            shipHM.Init();
            // The partial-structure flag is set after Init, so it does not affect what Init
            // computed.
            shipHM.Calculations.IsPartialShipStructuralAnalysis = true;
            var _ccsProvider = new RuleCalculationsClientProvider();

            // The client is chosen by the ship's rule category and the rule edition resolved by
            // Init; a null client or a null prescriptive client throws with both values in the
            // message.
            var client = _ccsProvider.GetClient(shipHM.CsisShip.ShipData.RuleCategoryEnum, shipHM.ApplicableRules.RuleEdition);

            if (client == null)
            {
                throw new NullReferenceException("Rule client could not be created for " + shipHM.CsisShip.ShipData.RuleCategoryEnum.ToString() +
                    " and edition " + shipHM.ApplicableRules.RuleEdition);
            }

            if (client.PrescriptiveClient == null)
            {
                throw new NullReferenceException("Prescriptive rule client is null for " + shipHM.CsisShip.ShipData.RuleCategoryEnum.ToString() +
                    " and edition " + shipHM.ApplicableRules.RuleEdition);
            }



            // Cards from all conditions collect here; ConcurrentBag allows Add from parallel
            // element workers, and its enumeration order is not the insertion order, so cards are
            // not written in the order they were generated.
            var newCardsToBeAdded = new ConcurrentBag<Card>();
            // Full breadth keyed by the element's intersection-centre Z and its xRefRule; like the
            // other caches it is created once and reused across all loading conditions.
            var breadthCache = new ConcurrentDictionary<(double z, double xRefRule), double>();
            // Deck corner points keyed by a double: for cargo-hold elements the key is a node id,
            // otherwise it is the xRefRule position.
            var deckCornerCache = new ConcurrentDictionary<double, Point3D>();
            // Filled through PressureCalculation's out parameter and read again when
            // internal-pressure geometry is built.
            var elementPropertyCache = new ConcurrentDictionary<int, ElementPressureData>();
            // Geometry per compartment set name, built on first use and reused for later
            // conditions; it is a plain Dictionary and is written only outside the parallel
            // element loops.
            var internalPressureGeometryCache = new Dictionary<string, InternalPressureGeometry>();
            var bbox = femReadWriteHelper.DataSource.GetBoundsRect3D();
            var boundingBox = femReadWriteHelper.UnitConverter?.ConvertToBoundingBox(bbox);
            // True when the model's minimum or maximum Y lies within the snap tolerance of zero,
            // so the mesh reaches the centreline from one side only. Example: Y bounds 0.0 to 12.5
            // give true; -12.5 to 12.5 give false.
            var isOneSide = Math.Abs(boundingBox.MinPoint.Y) < GALDALOR.Commons.SurfaceGeometry.Tolerance.Snap || Math.Abs(boundingBox.MaxPoint.Y) < GALDALOR.Commons.SurfaceGeometry.Tolerance.Snap;
            // Names of element sets whose upper-cased name begins with SH, so both sh_port and
            // SHELL match.
            var outershellsets = femReadWriteHelper.DataSource.SetElements.Keys.Where(k => k.ToUpper().StartsWith("SH")).ToList();


            var setElements = femReadWriteHelper.GetSetElements();
            var loadConditions = bdfAnalysis.GetActiveLoadingConditions().ToArray();
            femReadWriteHelper.GetShipCentre(out var shipCenter);
            // Counts are taken only for sets present in the helper's set map; a set missing from
            // the map counts as zero.
            int outerShellElementCount = setElements.ContainsKey(bdfAnalysis.ExternalLoadOuterShellElementSet) ? setElements[bdfAnalysis.ExternalLoadOuterShellElementSet].Count : 0;
            int deckElementCount = setElements.ContainsKey(bdfAnalysis.ExternalLoadDeckElementSet) ? setElements[bdfAnalysis.ExternalLoadDeckElementSet].Count : 0;
            var compartmentIdToSetDict = bdfAnalysis.CompartmentIdsToElementSet.ToDictionary(kvp => kvp.Item1, kvp => kvp.Item2);
            // Sums the element counts of the mapped compartment sets present in the model; a set
            // mapped from two compartments is counted twice.
            int internalPressureSetElementCount = compartmentIdToSetDict.Values.Where(v => setElements.ContainsKey(v)).Sum(v => setElements[v].Count);
            int totalElementsPerLoadCase = outerShellElementCount + deckElementCount + internalPressureSetElementCount;

            // Example: 300 shell, 100 deck and 600 compartment elements with 3 active conditions
            // give 1000 per condition and 3000 in total.
            int totalElements = totalElementsPerLoadCase * loadConditions.Length;
            progress?.Report(0);

            int progressCounter = 0;
            object progressLock = new object();

            object ruleCalculationLock = new object();

            // The empty-condition check comes after the 0 progress report, so the caller sees
            // progress 0, then a warning, and no cards are written.
            if (loadConditions.Length == 0)
            {
                MessageBox.Show("No loading conditions found. Please select loading conditions in apply loads.", "No Loading Conditions",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }



            var ma = shipHM.MainDimensions;
            // The main-dimension length scaled by 1000 is passed only to the deck design-load
            // lookup; the other lookup gets no length argument.
            var Ltot = ma.Dll * 1000;

            // The rule objects are fetched once from the prescriptive client and shared by every
            // condition and element; the deck variant is used only in the deck branch.
            var hsrCommon = RuleInterfaceHelperOBBEBEX.GetHSRCommon(client.PrescriptiveClient);
            var hsrDesignLoads = RuleInterfaceHelperOBBEBEX.GetHSRDesignLoads(client.PrescriptiveClient, 0, 0);
            var hsrDesignLoadsDeck = RuleInterfaceHelperOBBEBEX.GetHSRDesignLoads(client.PrescriptiveClient, 0, 0, Ltot);


            // One-based load id, advanced once per loading condition; the header, gravity, surface
            // pressure, container and hatch cards of a condition all carry it.
            int idCounter = 1;

            foreach (var loadingCondition in loadConditions)
            {
                // The condition name fills both the name and the description of the header card; a
                // null name leaves both empty.
                var name = "";

                if (!loadingCondition.IsmNameNull())
                {
                    name = loadingCondition.mName;
                }

                var description = "";

                if (!loadingCondition.IsmNameNull())
                {
                    description = loadingCondition.mName;
                }

                var tdload = new Tdload(idCounter,
                   name, description);

                newCardsToBeAdded.Add(tdload);

                // A null heel angle means upright: at 0 degrees gravity points straight down the
                // negative Z axis.
                var heelAngle = 0.0;

                if (!loadingCondition.IsmHeelAngleNull())
                {
                    heelAngle = loadingCondition.mHeelAngle;
                }

                // Gravity follows this condition's heel, and the gravity card carries the same
                // load id as the header card.
                GetGravityLoad(femReadWriteHelper, heelAngle, out var gx, out var gy, out var gz);
                var bgrav = CreateBGRAVCard(idCounter, gx, gy, gz);
                newCardsToBeAdded.Add(bgrav);

                // Defaults are strength assessment on, overfilling off and load case 1. The
                // scenario defaults to the harbour-departure value used as is, and a non-null
                // analysis type is mapped through the scenario conversion helper.
                var isStrengthAssessment = true;
                var isOverfilling = false;
                int loadCase = 1;


                if (!loadingCondition.IsmLoadCaseNull())
                {
                    loadCase = loadingCondition.mLoadCase;
                }

                int loadScenario = (int)HSRLoadScenarioEnum.HarbourDeparture;
                if (!loadingCondition.IsmAnalysisTypeNull())
                {
                    loadScenario = getCsrhLoadScenarioEnumFromHSRLoadScenarioEnum(loadingCondition.mAnalysisType);
                }
                // The mooring checks compare the raw analysis type, not the mapped scenario: the
                // harbour mooring value turns strength assessment off, and the inland mooring
                // value sets the overfilling flag.
                if (!loadingCondition.IsmAnalysisTypeNull() && loadingCondition.mAnalysisType ==
                    (int)HSRLoadScenarioEnum.HarbourMooring)
                {
                    isStrengthAssessment = false;
                }
                else if (!loadingCondition.IsmAnalysisTypeNull() && loadingCondition.mAnalysisType ==
                    (int)HSRLoadScenarioEnum.InlandMooring)
                {
                    isOverfilling = true;
                }

                // Each hydrostatic input falls back to 0.0 when its column is null and is passed
                // on unchanged to the pressure and acceleration calculations.
                var Tlc = 0.0;
                if (!loadingCondition.IsmDraughtNull())
                {
                    Tlc = loadingCondition.mDraught;
                }
                var Displ = 0.0;
                if (!loadingCondition.IsmDisplacementNull())
                {
                    Displ = loadingCondition.mDisplacement;
                }
                var AwLC = 0.0;
                if (!loadingCondition.IsmWaterPlaneAreaNull())
                {
                    AwLC = loadingCondition.mWaterPlaneArea;
                }
                var Kr = 0.0;
                if (!loadingCondition.IsmRollRadiusOfGyrationNull())
                {
                    Kr = loadingCondition.mRollRadiusOfGyration;
                }

                var GM = 0.0;
                if (!loadingCondition.IsmGMNull())
                {
                    GM = loadingCondition.mGM;
                }

                // The branches are tested in order, so a set that is both the outer-shell set and
                // a compartment set is processed only as outer shell.
                foreach (var set in setElements)
                {
                    if (set.Key == bdfAnalysis.ExternalLoadOuterShellElementSet)
                    {
                        // Per-element work for the outer-shell set; it runs inside internalProc
                        // and may run on several threads that share the caches and the card bag.
                        Action<int> act = elementId =>
                        {
                            internalProc(_ =>
                            {
                                var connectionInfo = femReadWriteHelper.GetConnectionInfo(elementId);
                                ProcessElementConnections(ref connectionInfo, femReadWriteHelper);

                                // An element whose connection processing finds no connected plates
                                // produces no cards.
                                if (connectionInfo.ConnectedPlateIds.Count == 0)
                                {
                                    return;
                                }

                                // The keys of node1 are the element's node ids; their count
                                // selects triangle (3) or quadrilateral (4) handling below, and
                                // their order gives the corner index written to each card.
                                var nodesOnOuterShell = connectionInfo.node1.Keys.ToList();

                                // Maps compartment element ids to a pair of heights that is handed
                                // to ScaledPressure; it is rebuilt for every element.
                                var partiallySubmergedPressures = new Dictionary<int, (double drft, double startingDrft)>();
                                var elementBreadth = 0.0;
                                var deckCornerPoint = new Point3D();

                                // A triangle gets a full breadth from the rule breadth at its
                                // intersection centre, widened to its own |Y| when xRefRule is
                                // below |Y|. Example: Breadth returns 5.0, the centre has Y = -7.0
                                // and xRefRule is 6.0; 6.0 < 7.0 sets the half breadth to 7.0 and
                                // the breadth to 14.0, cached under (Z, 6.0).
                                if (nodesOnOuterShell.Count == 3)
                                {
                                    var breadthKey = (connectionInfo.CenterOfIntersection.Z, connectionInfo.xRefRule);
                                    // TryGetValue followed by TryAdd is not one step, so two
                                    // parallel workers can both compute a missing key; TryAdd
                                    // keeps whichever value is stored first.
                                    if (!breadthCache.TryGetValue(breadthKey, out elementBreadth))
                                    {
                                        double halfBreadth = Breadth(shipHM.Draughts, shipHM.Hydrostatics,
                                            connectionInfo.CenterOfIntersection, out _);
                                        if (connectionInfo.xRefRule <
                                            DynamicGeometry.Math.Abs(connectionInfo.CenterOfIntersection.Y))
                                        {
                                            halfBreadth = DynamicGeometry.Math.Abs(connectionInfo.CenterOfIntersection.Y);
                                        }

                                        elementBreadth = halfBreadth * 2;
                                        breadthCache.TryAdd(breadthKey, elementBreadth);
                                    }

                                    // A cargo-hold triangle takes the deck corner from the first
                                    // of its three nodes that is not curved and stores it under
                                    // that node id; when all three are curved the default point
                                    // remains. Other triangles use the ship's deck corner at
                                    // xRefRule, cached by that position.
                                    if (femReadWriteHelper.isCargoHold(connectionInfo.elementId))
                                    {
                                        if (!femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodesOnOuterShell[0]]))
                                        {
                                            deckCornerPoint = femReadWriteHelper.GetDeckCornerPoint(nodesOnOuterShell[0]);
                                            deckCornerCache.AddOrUpdate(nodesOnOuterShell[0], deckCornerPoint, (key, oldValue) => deckCornerPoint);
                                        }
                                        else if (!femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodesOnOuterShell[1]]))
                                        {
                                            deckCornerPoint = femReadWriteHelper.GetDeckCornerPoint(nodesOnOuterShell[1]);
                                            deckCornerCache.AddOrUpdate(nodesOnOuterShell[1], deckCornerPoint, (key, oldValue) => deckCornerPoint);
                                        }
                                        else if (!femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodesOnOuterShell[2]]))
                                        {
                                            deckCornerPoint = femReadWriteHelper.GetDeckCornerPoint(nodesOnOuterShell[2]);
                                            deckCornerCache.AddOrUpdate(nodesOnOuterShell[2], deckCornerPoint, (key, oldValue) => deckCornerPoint);
                                        }
                                    }
                                    else
                                    {
                                        if (!deckCornerCache.TryGetValue(connectionInfo.xRefRule, out deckCornerPoint))
                                        {
                                            deckCornerPoint = shipHM.Draughts.DeckCornerPoint(connectionInfo.xRefRule);
                                            deckCornerCache.TryAdd(connectionInfo.xRefRule, deckCornerPoint);
                                        }
                                    }
                                }

                                // A quadrilateral scans its nodes for the first one with
                                // compartment leakages, and only then are the compartment sets
                                // turned into starting-height pairs for ScaledPressure.
                                if (nodesOnOuterShell.Count == 4)
                                {
                                    foreach (var nodeId in nodesOnOuterShell)
                                    {
                                        var leakages = Compartments.Leakages(femReadWriteHelper.BDFNodes[nodeId], ds);

                                        if (leakages.Count > 0)
                                        {
                                            foreach (var startingHeight in compartmentIdToSetDict)
                                            {
                                                // For every compartment set present in the model,
                                                // each element that is not a cargo hold gets a pair
                                                // of this shell element's centre Z and a starting
                                                // height; TryAdd keeps the first pair for an element
                                                // that appears in several sets.
                                                if (setElements.TryGetValue(startingHeight.Value, out var elementIds))
                                                {
                                                    bool isSpecialStructures = true;

                                                    foreach (var id in elementIds)
                                                    {
                                                        var eleConInfo = femReadWriteHelper.GetConnectionInfo(id);
                                                        if (!femReadWriteHelper.IsSpecialCompartment(id))
                                                        {
                                                            isSpecialStructures = false;
                                                        }
                                                        if (!femReadWriteHelper.isCargoHold(id))
                                                        {
                                                            // The starting height is the compartment element's
                                                            // centre when that centre is more than 0.5 above
                                                            // this element's centre, otherwise GetTop. Example:
                                                            // shell centre Z 3.0 and compartment centre 4.0 give
                                                            // 3.5 > 3.0, so (3.0, 4.0); a centre of 3.4 gives
                                                            // 2.9, so (3.0, GetTop(id)).
                                                            if (eleConInfo.CenterOfIntersection.Z - 0.5 > connectionInfo.CenterOfIntersection.Z)
                                                            {
                                                                partiallySubmergedPressures.TryAdd(id, (connectionInfo.CenterOfIntersection.Z, eleConInfo.CenterOfIntersection.Z));
                                                            }
                                                            else
                                                            {
                                                                partiallySubmergedPressures.TryAdd(id, (connectionInfo.CenterOfIntersection.Z, femReadWriteHelper.GetTop(id)));
                                                            }
                                                        }
                                                    }

                                                    // If every element of the set is a special
                                                    // compartment, the entries for all of that set's ids
                                                    // are dropped, including ones added earlier for
                                                    // another set.
                                                    if (isSpecialStructures)
                                                    {
                                                        foreach (var id in elementIds)
                                                        {
                                                            if (partiallySubmergedPressures.ContainsKey(id))
                                                            {
                                                                partiallySubmergedPressures.Remove(id);
                                                            }
                                                        }
                                                    }

                                                    // Elements of this set hit by a leakage are
                                                    // overwritten with the lowest and highest Z of the
                                                    // leakage points, replacing any pair from above.
                                                    foreach (var leakage in leakages)
                                                    {
                                                        if (elementIds.Contains(leakage.elementId))
                                                        {
                                                            partiallySubmergedPressures[leakage.elementId] = (leakage.points.Min(p => p.Z), leakage.points.Max(p => p.Z));
                                                        }
                                                    }
                                                }
                                            }

                                            // The scan stops after the first node that has
                                            // leakages, so the pairs reflect that node's leakages
                                            // only.
                                            break;
                                        }
                                    }
                                }

                                var heelDeg = heelAngle;
                                foreach (var nodeId in nodesOnOuterShell)
                                {
                                    var node = femReadWriteHelper.BDFNodes[nodeId];

                                    Point3D nodePoint = node.Point;
                                    Point3D elementNodePoint = connectionInfo.node1[nodeId].GetCenter(nodePoint, connectionInfo.CenterOfIntersection);
                                    // When no connected plate has a centre of area, the node point
                                    // becomes the first centre with an empty second slot; this
                                    // also changes connectionInfo for the element's remaining
                                    // nodes.
                                    if (connectionInfo.CenterOfAreaOfConnectedPlates.All(p => p == null))
                                    {
                                        connectionInfo.CenterOfAreaOfConnectedPlates = new Point3D?[] { nodePoint, null };
                                    }
                                    // ScaledPressure hands its result out through calcPressure,
                                    // and that value, not the returned nodePressure, goes into the
                                    // card. The heel angle is passed only on the first NodeInfo.
                                    var nodePressure = ScaledPressure(
                                    PressureCalculation(out elementPropertyCache, out _, out _, out _,
                                        out _, out _, out _, out _, out _,
                                        out _, out _, out _, out _, out _,
                                        ref newCardsToBeAdded,
                                        client.PrescriptiveClient, loadingCondition, shipHM, femReadWriteHelper,
                                        hsrCommon,
                                        hsrDesignLoads, gx, gy, gz,
                                        isStrengthAssessment, loadScenario, 3, loadCase, Tlc, Displ,
                                        AwLC, Kr, GM,
                                        shipCenter, connectionInfo, elementBreadth,
                                        new NodeInfo(nodePoint, nodeId, true, heelDeg),
                                        elementNodePoint,
                                        new NodeInfo(nodePoint, nodeId),
                                        isDeckLoad: false,
                                        isStartingHeight: true,
                                        isSameSideCargoHold: false,
                                        calledByBdfFileGeneration: true),
                                        out var calcPressure, partiallySubmergedPressures);

                                    int index = nodesOnOuterShell.IndexOf(nodeId);

                                    // One SPLOAD card per node: the load id, that node's pressure,
                                    // its corner index in nodesOnOuterShell and the element id.
                                    var surfacePressureCard = new Card("SPLOAD", 75, new[] { idCounter, calcPressure, index,
                                        elementId}, ' ');

                                    newCardsToBeAdded.Add(surfacePressureCard);
                                }
                            },out _);
                        };

                        // In parallel mode the token goes to Parallel.ForEach, which stops
                        // starting new elements and throws OperationCanceledException; in
                        // sequential mode the token is checked before each element.
                        if (bdfAnalysis.RunCalcInParallel)
                        {
                            Parallel.ForEach(set.Value,
                                new ParallelOptions { CancellationToken = cancellationToken },
                                act);
                        }
                        else
                        {
                            foreach (var elementId in set.Value)
                            {
                                cancellationToken.ThrowIfCancellationRequested();
                                act(elementId);
                            }
                        }
                    }
                    else if (set.Key == bdfAnalysis.ExternalLoadDeckElementSet)
                    {
                        // Per-element work for the deck set. It follows the shell branch but uses
                        // the deck design-load object and a different leakage scan, and it writes
                        // two cards per node.
                        Action<int> act = elementId =>
                        {
                            internalProc(_ =>
                            {
                                var connectionInfo = femReadWriteHelper.GetConnectionInfo(elementId);
                                ProcessElementConnections(ref connectionInfo, femReadWriteHelper);

                                if (connectionInfo.ConnectedPlateIds.Count == 0)
                                {
                                    return;
                                }

                                var nodesOnDeck = connectionInfo.node1.Keys.ToList();

                                var partiallySubmergedPressures = new Dictionary<int, (double drft, double startingDrft)>();

                                var elementBreadth = 0.0;
                                var deckCornerPoint = new Point3D();

                                // Same breadth and deck-corner handling as for shell triangles,
                                // using the same caches, so a key computed in one branch is reused
                                // in the other.
                                if (nodesOnDeck.Count == 3)
                                {
                                    var breadthKey = (connectionInfo.CenterOfIntersection.Z, connectionInfo.xRefRule);
                                    if (!breadthCache.TryGetValue(breadthKey, out elementBreadth))
                                    {
                                        double halfBreadth = Breadth(shipHM.Draughts, shipHM.Hydrostatics,
                                            connectionInfo.CenterOfIntersection, out _);
                                        if (connectionInfo.xRefRule < DynamicGeometry.Math.Abs(connectionInfo.CenterOfIntersection.Y))
                                        {
                                            halfBreadth = DynamicGeometry.Math.Abs(connectionInfo.CenterOfIntersection.Y);
                                        }

                                        elementBreadth = halfBreadth * 2;
                                        breadthCache.TryAdd(breadthKey, elementBreadth);
                                    }

                                    if (femReadWriteHelper.isCargoHold(connectionInfo.elementId))
                                    {
                                        if (!femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodesOnDeck[0]]))
                                        {
                                            deckCornerPoint = femReadWriteHelper.GetDeckCornerPoint(nodesOnDeck[0]);
                                            deckCornerCache.AddOrUpdate(nodesOnDeck[0], deckCornerPoint, (key, oldValue) => deckCornerPoint);
                                        }
                                        else if (!femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodesOnDeck[1]]))
                                        {
                                            deckCornerPoint = femReadWriteHelper.GetDeckCornerPoint(nodesOnDeck[1]);
                                            deckCornerCache.AddOrUpdate(nodesOnDeck[1], deckCornerPoint, (key, oldValue) => deckCornerPoint);
                                        }
                                        else if (!femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodesOnDeck[2]]))
                                        {
                                            deckCornerPoint = femReadWriteHelper.GetDeckCornerPoint(nodesOnDeck[2]);
                                            deckCornerCache.AddOrUpdate(nodesOnDeck[2], deckCornerPoint, (key, oldValue) => deckCornerPoint);
                                        }
                                    }
                                    else
                                    {
                                        if (!deckCornerCache.TryGetValue(connectionInfo.xRefRule, out deckCornerPoint))
                                        {
                                            deckCornerPoint = shipHM.Draughts.DeckCornerPoint(connectionInfo.xRefRule);
                                            deckCornerCache.TryAdd(connectionInfo.xRefRule, deckCornerPoint);
                                        }
                                    }
                                }

                                // A quadrilateral deck element checks every compartment set,
                                // unlike the shell branch, which does so only after finding a
                                // leaking node.
                                if (nodesOnDeck.Count == 4)
                                {
                                    foreach (var startingHeight in compartmentIdToSetDict)
                                    {
                                        if (setElements.TryGetValue(startingHeight.Value, out var elementIds))
                                        {
                                             // Turns true at the first element of the set that has
                                             // a leaking node and stays true for the rest of that
                                             // set, so later elements skip the centre-height
                                             // fallback below.
                                             bool isPartialWleakage = false;
                                            bool isSpecialStructures = true;
                                            foreach (var id in elementIds)
                                            {
                                                var eleConInfo = femReadWriteHelper.GetConnectionInfo(id);
                                                // Takes the leakage list of the first node of the
                                                // compartment element that has any leakage, or an
                                                // empty list.
                                                var leakages = eleConInfo.node1.Keys.Select(n => Compartments.Leakages(femReadWriteHelper.BDFNodes[n], ds)).FirstOrDefault(l => l.Count > 0) ?? new List<Leakage>();

                                                if (leakages.Count > 0)
                                                {
                                                    isPartialWleakage = true;

                                                    foreach (var nodeId in eleConInfo.node1.Keys.ToList())
                                                    {
                                                        var leakages2 = Compartments.Leakages(femReadWriteHelper.BDFNodes[nodeId], ds);

                                                        if (leakages2.Count > 0)
                                                        {
                                                            // Leakage pairs are stored for every leaked element
                                                            // id, whether or not it belongs to this set, and
                                                            // overwrite earlier pairs for the same id.
                                                            foreach (var leakage in leakages2)
                                                            {
                                                                partiallySubmergedPressures[leakage.elementId] = (leakage.points.Min(p => p.Z), leakage.points.Max(p => p.Z));
                                                            }
                                                        }
                                                    }
                                                }
                                                if (!femReadWriteHelper.IsSpecialCompartment(id))
                                                {
                                                    isSpecialStructures = false;
                                                }
                                                // The fallback pairs use the same 0.5 rule as the
                                                // shell branch, measured against this deck element's
                                                // centre Z.
                                                if (!isPartialWleakage)
                                                {
                                                    if (!femReadWriteHelper.isCargoHold(id))
                                                    {
                                                        if (eleConInfo.CenterOfIntersection.Z - 0.5 > connectionInfo.CenterOfIntersection.Z)
                                                        {
                                                            partiallySubmergedPressures.TryAdd(id, (connectionInfo.CenterOfIntersection.Z, eleConInfo.CenterOfIntersection.Z));
                                                        }
                                                        else
                                                        {
                                                            partiallySubmergedPressures.TryAdd(id, (connectionInfo.CenterOfIntersection.Z, femReadWriteHelper.GetTop(id)));
                                                        }
                                                    }
                                                }
                                            }

                                            // A set made only of special compartments has its
                                            // entries removed, as in the shell branch.
                                            if (isSpecialStructures)
                                            {
                                                foreach (var id in elementIds)
                                                {
                                                    if (partiallySubmergedPressures.ContainsKey(id))
                                                    {
                                                        partiallySubmergedPressures.Remove(id);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                var heelDeg = heelAngle;

                                // Local helper that computes one node's deck pressure and adds its
                                // card. The returned nodePressure is written as is, and
                                // elementCenterPoint is passed as a NodeInfo at the origin with id
                                // 0.
                                void heelFunc(NodeInfo nodeInfo, bool isStartingHeight)
                                {
                                    var nodePressure = PressureCalculation(
                                    out elementPropertyCache, out _, out _, out _,
                                    out _, out _, out _, out var elementCenterPressure, out _, out _, out _, out _, out _, out _,
                                    ref newCardsToBeAdded,
                                    client.PrescriptiveClient, loadingCondition, shipHM,
                                    femReadWriteHelper,
                                    hsrCommon,
                                    hsrDesignLoadsDeck,
                                    gx, gy, gz,
                                    isStrengthAssessment, loadScenario, 3, loadCase, Tlc, Displ,
                                    AwLC, Kr, GM,
                                    shipCenter, connectionInfo, elementBreadth, nodeInfo,
                                     elementCenterPoint: new NodeInfo(new Point3D(), 0, true),
                                    new NodeInfo(nodeInfo.nodePoint, nodeInfo.nodeId, isStartingHeight, heelDeg),
                                    isDeckLoad: true,
                                    isStartingHeight: isStartingHeight, calledByBdfFileGeneration: true);

                                    // Corner index of the node within the deck element's node
                                    // list, taken from the same list order as the shell branch.
                                    int nodeIndex = nodesOnDeck.FindIndex(nodeId => nodeId == nodeInfo.nodeId);

                                    var surfacePressureCard = new Card("SPLOAD", 75, new[] { idCounter, nodePressure, nodeIndex,
                                    elementId}, ' ');

                                    newCardsToBeAdded.Add(surfacePressureCard);
                                }

                                // Both branches make the same two calls, so each deck node yields
                                // two SPLOAD cards with the same corner index: the first computed
                                // with isStartingHeight true, the second with false.
                                foreach (var nodeId in nodesOnDeck)
                                {
                                    var node = femReadWriteHelper.BDFNodes[nodeId];

                                    if (femReadWriteHelper.IsCurvedNode(connectionInfo.node1[nodeId]))
                                    {
                                        heelFunc(new NodeInfo(node.Point, nodeId, true),
                                            isStartingHeight: true);
                                        heelFunc(new NodeInfo(node.Point, nodeId, true),
                                            isStartingHeight: false);
                                    }
                                    else
                                    {
                                        heelFunc(new NodeInfo(node.Point, nodeId, true),
                                            isStartingHeight: true);
                                        heelFunc(new NodeInfo(node.Point, nodeId, true),
                                            isStartingHeight: false);
                                    }
                                }
                            }, out _);
                        };

                        // Same cancellation behaviour as the shell set: the token goes to
                        // Parallel.ForEach in parallel mode and is checked per element otherwise.
                        if (bdfAnalysis.RunCalcInParallel)
                        {
                            Parallel.ForEach(set.Value,
                                new ParallelOptions { CancellationToken = cancellationToken },
                                act);
                        }
                        else
                        {
                            foreach (var elementId in set.Value)
                            {
                                cancellationToken.ThrowIfCancellationRequested();
                                act(elementId);
                            }
                        }
                    }
                    else if (compartmentIdToSetDict.ContainsValue(set.Key))
                    {
                        // When several compartments map to this set, the first matching pair
                        // decides the compartment id.
                        var floodedCompartmentPair =
                            compartmentIdToSetDict.FirstOrDefault(kvp => kvp.Value == set.Key);
                        int floodedCompartmentId = floodedCompartmentPair.Key;
                        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment floodedCompartment = null;
                        // Finds the compartment row by id, skipping deleted or detached rows; a
                        // missing row, or one without an OID, skips the whole set for this
                        // condition.
                        foreach (GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment c in ds.CCompartmentTable)
                        {
                            if (c.RowState == DataRowState.Deleted ||
                                c.RowState == DataRowState.Detached)
                            {
                                continue;
                            }

                            if (c.CCompartment_Id == floodedCompartmentId)
                            {
                                floodedCompartment = c;
                                break;
                            }
                        }
                        if (floodedCompartment == null || floodedCompartment.IsC_OIDNull())
                        {
                            continue;
                        }

                        // A compartment set gets internal pressure only when the condition has a
                        // live compartment-load row whose compartment reference equals the
                        // compartment's OID; otherwise the set is skipped.
                        var floodedLoads = loadingCondition.GetCCompLoadRows();
                        bool hasFloodedLoad = false;
                        foreach (var cload in floodedLoads)
                        {
                            if (cload.RowState == DataRowState.Deleted ||
                                cload.RowState == DataRowState.Detached)
                            {
                                continue;
                            }

                            if (cload.IsrCompartmentNull())
                            {
                                continue;
                            }

                            if (cload.rCompartment == floodedCompartment.C_OID)
                            {
                                hasFloodedLoad = true;
                                break;
                            }
                        }
                        if (!hasFloodedLoad)
                        {
                            continue;
                        }

                        // Compartment data and the compartment load come from the rule wrappers
                        // for this condition; a null load skips the set.
                        var compData = shipHM.Compartments.GetDNVRV5CompartmentDataFromCsisComp(floodedCompartment);
                        var melvenixLoadingCondition = new DNVRV5LoadingCondition(loadingCondition, shipHM);
                        var compLoad = melvenixLoadingCondition.CompartmentLoadFromCompData(compData);
                        if (compLoad == null)
                        {
                            continue;
                        }

                        // The set's boundary node points are gathered once per set and condition
                        // and shared by all its elements below.
                        var compartmentNodePoints = GetCompartmentBoundaryNodePoints(femReadWriteHelper, set.Value);
                        // Accelerations are evaluated once at the compartment's centre of gravity
                        // for this condition and used for every element of the set.
                        GetAccelerations(client.PrescriptiveClient, shipHM, melvenixLoadingCondition.CsisLoadingCondition, compLoad, hsrCommon, hsrDesignLoads, isStrengthAssessment, loadScenario, loadCase,
                            Tlc, Displ, AwLC, Kr, GM,
                            compData.xCg, compData.yCg, compData.zCg,
                            out var ax, out var ay, out var az);

                        var xRefRule = 0.0;
                        var ref1Point = 0.0;
                        var yRef = 0.0;
                        var zRef = 0.0;
                        var zTop = 0.0;
                        bool isPartiallyFilled = false;

                        // Fills the reference point, top height and partial-filling flag from the
                        // boundary points, the compartment data and the accelerations.
                        GetReferencePointIncUserDef(shipHM, compartmentNodePoints, compData, compLoad, loadScenario, ax, ay, az, out xRefRule, out ref1Point, out yRef, out zRef, out zTop, out isPartiallyFilled);

                        // Geometry is cached by set name across conditions, so it reflects the
                        // element properties present when it was first built.
                        if (!internalPressureGeometryCache.TryGetValue(set.Key, out var internalPressureGeometry))
                        {
                            internalPressureGeometry = BuildInternalPressureGeometry(femReadWriteHelper, elementPropertyCache, compData, set.Value);
                            internalPressureGeometryCache.Add(set.Key, internalPressureGeometry);
                        }

                        // Stays null unless the load is gas or vapour, in which case it holds sign
                        // overrides for elements shared with unloaded tanks.
                        Dictionary<int, double> floodSignOverrides = null;

                        if ((CompLoadTypeEnum)compLoad.LoadType == CompLoadTypeEnum.CompartmentInternalPressureGasOrVapour)
                        {
                            floodSignOverrides = BuildUnloadedContainedTankSignOverrides(
                                shipHM,
                                ds,
                                femReadWriteHelper,
                                elementPropertyCache,
                                internalPressureGeometryCache,
                                setElements,
                                compartmentIdToSetDict,
                                floodedLoads,
                                floodedCompartmentId,
                                set.Key);
                        }

                        // Per-element work for a compartment set; the ref arguments passed below
                        // are the set-level variables captured from this scope.
                        Action<int> act = elementId =>
                        {
                            internalProc((_) =>
                            {
                                var connectionInfo = femReadWriteHelper.GetConnectionInfo(elementId);
                                ProcessElementConnections(ref connectionInfo, femReadWriteHelper);


                                var elementNodePosition = ElementNodePosition(compartmentNodePoints, connectionInfo, ref ref1Point, ref xRefRule, ref yRef, out var offSet);
                                // The signed distance of each boundary point to the set's normal
                                // plane, skipping shell elements that cannot be located, is
                                // reduced by MinimumAbsoluteSignedValue to one value for the
                                // element.
                                double shellNormalSignedDistance = MinimumAbsoluteSignedValue(compartmentNodePoints.Select(
                                    p => femReadWriteHelper.SignedDistanceToSetNormalPlane(
                                        set.Value, p, ignoreUnlocatableShellElements: true)));
                                // Reference NodeInfo at (xRefRule, ref1Point, zRef) with node id
                                // 1, built after ElementNodePosition has had its chance to update
                                // those values.
                                var ref1P = new NodeInfo(new Point3D(xRefRule, ref1Point, zRef), 1);


                                // isStartingHeight starts true but is cleared at the first new
                                // maximum, so any non-empty point list leaves it false here; with
                                // no points it stays true, with upper at MinValue and lower at
                                // MaxValue.
                                bool isStartingHeight = true;
                                double upper = Double.MinValue;
                                double lower = Double.MaxValue;
                                foreach (var point in compartmentNodePoints)
                                {
                                    if (point.Z > upper)
                                    {
                                        upper = point.Z;
                                        isStartingHeight = false;
                                    }
                                    if (point.Z < lower)
                                    {
                                        lower = point.Z;
                                    }
                                }
                                // An element of the set named CENTER-B whose centre lies above the
                                // lower of the compartment's centre-of-gravity Z and the lowest
                                // boundary Z is treated as not starting height.
                                if (femReadWriteHelper.DataSource.SetElements.TryGetValue("CENTER-B",
                                    out var centerSetElementIds))
                                {
                                    if (centerSetElementIds.Contains(connectionInfo.elementId))
                                    {
                                        if (DynamicGeometry.Math.FpGT(connectionInfo.CenterOfIntersection.Z,
                                            Math.Min(compData.zCg, lower)))
                                        {
                                            isStartingHeight = false;
                                        }
                                    }
                                }
                                // Applied last, in order. For a double-bottom load, elements below
                                // the compartment's centre of gravity are starting height;
                                // otherwise, for a wing tank, elements more than 2 away in Y from
                                // its centre of gravity are not. Example: yCg 8.0 and element Y
                                // 5.0 differ by 3.0, so false.
                                if ((CompLoadTypeEnum)compLoad.LoadType == CompLoadTypeEnum.DoubleBottomPressure &&
                                    connectionInfo.CenterOfIntersection.Z < compData.zCg)
                                {
                                    isStartingHeight = true;
                                }
                                else if (compLoad.IsWingTank && Math.Abs(compData.yCg - connectionInfo.CenterOfIntersection.Y) > 2)
                                {
                                    isStartingHeight = false;
                                }

                                var elementNodeIds = connectionInfo.node1.Keys.ToList();
                                foreach (var nodeId in elementNodeIds)
                                {
                                    var node = femReadWriteHelper.BDFNodes[nodeId];

                                    // For a double-bottom load, this finds the lowest boundary
                                    // point and multiplies the height from it up to zCg by the
                                    // helper's water factor and density, converting with
                                    // ConvertToMeter when a converter exists. With no boundary
                                    // points the node is skipped and gets no card.
                                    var draughtPressureAtCompartment = 0.0;
                                    if (((CompLoadTypeEnum)compLoad.LoadType == CompLoadTypeEnum.DoubleBottomPressure))
                                    {
                                        double minZ = double.MaxValue;
                                        Point3D minPoint = new Point3D();
                                        int minPointNodeId = -1;
                                        if (compartmentNodePoints.Count == 0)
                                        {
                                            continue;
                                        }
                                        foreach (var p in compartmentNodePoints)
                                        {
                                            if (p.Z < minZ)
                                            {
                                                minZ = p.Z;
                                                minPoint = p;
                                                minPointNodeId = femReadWriteHelper.BDFNodes.FirstOrDefault(a => a.Value.Point == p).Value.ID;
                                            }
                                        }
                                        // Example: zCg 2.0 and a lowest boundary Z of 0.5 give
                                        // diff 1.5.
                                        var diff = compData.zCg - minPoint.Z;
                                        draughtPressureAtCompartment = femReadWriteHelper.GetRhoWaterGByOneThousand() * femReadWriteHelper.WaterDensity;
                                        draughtPressureAtCompartment *= (diff);
                                        if (femReadWriteHelper.UnitConverter != null)
                                        {
                                            draughtPressureAtCompartment = femReadWriteHelper.UnitConverter.ConvertToMeter(draughtPressureAtCompartment);
                                        }
                                        // When the helper's factor equals 9.9075 within 0.0001,
                                        // the value is recomputed from fixed constants; with diff
                                        // 1.5 that is 999 * 0.00981 * 1.5 = 14.700285.
                                        if (Math.Abs(femReadWriteHelper.GetRhoWaterGByOneThousand() - 9.9075) < 0.0001)
                                        {
                                            draughtPressureAtCompartment = 999 * (9.81 / 1000.0) * (diff);
                                        }
                                    }

                                    // The card takes the pressure out parameter, not the scaled
                                    // result; ScaledPressure receives the flood sign overrides.
                                    var nodePressure = ScaledPressure(PressureCalculation(out elementPropertyCache, out var heightInternalPressure, out var atmPressure, out var superimposedPressure,
                                     out var liquidVapourPressure, out var draughtPressure, out var gravityPressure, out var pressure, out _, out _, out _, out _, out _, out _, ref newCardsToBeAdded,
                                     client.PrescriptiveClient, loadingCondition, shipHM, femReadWriteHelper, hsrCommon, hsrDesignLoads, gx, gy, gz, isStrengthAssessment, loadScenario, loadCase, compartmentNodePoints, ax, ay, az,
                                     xRefRule, yRef, zRef, zTop, isPartiallyFilled, elementId, offSet, ref1P, node, rounding: false, isForFileGeneration: true,
                                     shellNormalSignedDistance, isStartingHeight, compData: compData), out _, floodSignOverrides);

                                    // Applies this element's override, if there is one, to
                                    // pressure before the card is built.
                                    ApplyInternalPressureSign(floodSignOverrides, elementId, femReadWriteHelper, ref pressure);

                                    // The index is the node's position in the element's node
                                    // list, so that list's order decides the corner used.
                                    var index = elementNodeIds.IndexOf(nodeId);

                                    Card surfacePressureCard = null;
                                    // Both branches build the same card from the signed pressure;
                                    // card creation takes progressLock, while the Add below needs
                                    // no lock on the ConcurrentBag.
                                    lock (progressLock)
                                    {
                                        if ((CompLoadTypeEnum)compLoad.LoadType == CompLoadTypeEnum.DoubleBottomPressure)
                                        {
                                            surfacePressureCard = new Card("SPLOAD", 75, new[] { idCounter, pressure, index,
                                        elementId}, ' ');
                                        }
                                        else
                                        {
                                            surfacePressureCard = new Card("SPLOAD", 75, new[] { idCounter, pressure  , index,
                                        elementId}, ' ');
                                        }
                                    }

                                    newCardsToBeAdded.Add(surfacePressureCard);
                                }
                            }, out _);
                        };

                        // Same cancellation behaviour as the other sets: the token goes to
                        // Parallel.ForEach in parallel mode and is checked per element otherwise.
                        if (bdfAnalysis.RunCalcInParallel)
                        {
                            Parallel.ForEach(set.Value,
                                new ParallelOptions { CancellationToken = cancellationToken },
                                act);
                        }
                        else
                        {
                            foreach (var elementId in set.Value)
                            {
                                cancellationToken.ThrowIfCancellationRequested();
                                act(elementId);
                            }
                        }
                    }
                }

                // The container and hatch-cover builders get accelerations at the ship centre with
                // no compartment load. Each call holds ruleCalculationLock, so these rule calls
                // run one at a time. The lambda's condition argument is passed through, but the
                // scenario and hydrostatic values are those of the outer condition.
                var accelerationProvider = new AccelerationProvider((CompAndLoadsDS.CLoadCondition lc, double x, double y, double z, ref double axr, ref double ayr, ref double azr) =>
                {
                    lock (ruleCalculationLock)
                    {
                        GetAccelerations(client.PrescriptiveClient, shipHM, lc, null, hsrCommon, hsrDesignLoads, isStrengthAssessment,
                            loadScenario, loadCase, Tlc, Displ, AwLC, Kr, GM,
                            shipCenter.X, shipCenter.Y, shipCenter.Z,
                            out axr, out ayr, out azr);
                    }
                });
                // Container, hatch-cover and container-on-deck cards for this condition carry the
                // same load id and are added after all element sets are done.
                foreach (var card in CreateContainerLoadCards(
                    ds, loadingCondition, idCounter, femReadWriteHelper, accelerationProvider))
                {
                    newCardsToBeAdded.Add(card);
                }

                // Returns the deck corner Y and Z at a given X from the ship model, under the same
                // lock as the acceleration calls.
                var deckCornerProvider = new DeckCornerProvider((double x, out double y, out double z) =>
                {
                    lock (ruleCalculationLock)
                    {
                        var deckCorner = shipHM.Draughts.DeckCornerPoint(x);
                        y = deckCorner.Y;
                        z = deckCorner.Z;
                    }
                });
                foreach (var card in CreateHatchCoverLoadCards(
                    ds, loadingCondition, idCounter, femReadWriteHelper, accelerationProvider, deckCornerProvider))
                {
                    newCardsToBeAdded.Add(card);
                }

                foreach (var card in CreateContainerOnDeckLoadCards(
                    ds, loadingCondition, idCounter, femReadWriteHelper, accelerationProvider))
                {
                    newCardsToBeAdded.Add(card);
                }

                // Besides the checks inside the element loops, cancellation is checked after each
                // condition finishes, before the next one starts.
                idCounter++;
                cancellationToken.ThrowIfCancellationRequested();
            }
            // All cards from all conditions are written in this single call.
            femReadWriteHelper.WriteCards(newCardsToBeAdded.ToList());
            progress?.Report(100);
        }

        /// <summary>
        /// Pressure sign overrides for the flooded set's elements that also belong to tanks
        /// carrying no load in the loading condition.
        /// </summary>
        private static Dictionary<int, double> BuildUnloadedContainedTankSignOverrides(
            Ship shipHM,
            CompAndLoadsDS ds,
            FEMReadWriteHelper femReadWriteHelper,
            ConcurrentDictionary<int, ElementPressureData> elementPropertyCache,
            Dictionary<string, InternalPressureGeometry> internalPressureGeometryCache,
            Dictionary<string, List<int>> setElements,
            Dictionary<int, string> compartmentIdsToElementSet,
            CompAndLoadsDS.CCompLoad[] compLoads,
            int floodedCompartmentId,
            string floodedSetKey)
        {
            // For every other compartment set with a live row and no load row in compLoads, the
            // elements it shares with the flooded set get the negated sign from that tank's own
            // internal-pressure geometry. Example: element 12 lies in both sets and the tank
            // geometry gives +1 for it, so its override is -1.
            var overrides = new Dictionary<int, double>();

            // A flooded set missing from the model yields an empty map, so no sign is overridden.
            if (!setElements.TryGetValue(floodedSetKey, out var floodedElementIds))
            {
                return overrides;
            }

            var floodedElements = new HashSet<int>(floodedElementIds);

            foreach (var tankEntry in compartmentIdsToElementSet)
            {
                // Skips the flooded compartment itself, both by compartment id and by set name.
                if (tankEntry.Key == floodedCompartmentId || tankEntry.Value == floodedSetKey)
                {
                    continue;
                }

                if (!setElements.TryGetValue(tankEntry.Value, out var tankElementIds))
                {
                    continue;
                }

                // Row lookup by compartment id, skipping deleted or detached rows; a tank without
                // a row or an OID gets no overrides.
                CompAndLoadsDS.CCompartment tankCompartment = null;
                foreach (CompAndLoadsDS.CCompartment c in ds.CCompartmentTable)
                {
                    if (c.RowState == DataRowState.Deleted ||
                        c.RowState == DataRowState.Detached)
                    {
                        continue;
                    }

                    if (c.CCompartment_Id == tankEntry.Key)
                    {
                        tankCompartment = c;
                        break;
                    }
                }

                if (tankCompartment == null || tankCompartment.IsC_OIDNull())
                {
                    continue;
                }

                // A tank referenced by any live load row in the condition keeps its normal sign
                // and is skipped.
                bool hasLoad = false;
                foreach (var cload in compLoads)
                {
                    if (cload.RowState == DataRowState.Deleted ||
                        cload.RowState == DataRowState.Detached)
                    {
                        continue;
                    }

                    if (cload.IsrCompartmentNull())
                    {
                        continue;
                    }

                    if (cload.rCompartment == tankCompartment.C_OID)
                    {
                        hasLoad = true;
                        break;
                    }
                }

                if (hasLoad)
                {
                    continue;
                }

                // Only elements present in both the tank set and the flooded set receive an
                // override.
                var overlap = new List<int>();
                foreach (var tankElementId in tankElementIds)
                {
                    if (floodedElements.Contains(tankElementId))
                    {
                        overlap.Add(tankElementId);
                    }
                }

                if (overlap.Count == 0)
                {
                    continue;
                }

                var compData = shipHM.Compartments.GetDNVRV5CompartmentDataFromCsisComp(tankCompartment);
                if (compData == null)
                {
                    continue;
                }

                // The tank's geometry is built from the tank's own elements and stored in the
                // caller's cache, so the caller's later conditions reuse it.
                if (!internalPressureGeometryCache.TryGetValue(tankEntry.Value, out var geometry))
                {
                    geometry = BuildInternalPressureGeometry(
                        femReadWriteHelper,
                        elementPropertyCache,
                        compData,
                        tankElementIds);
                    internalPressureGeometryCache.Add(tankEntry.Value, geometry);
                }

                // An element shared with several unloaded tanks keeps the value from the last tank
                // visited.
                foreach (var elementId in overlap)
                {
                    overrides[elementId] = -geometry.GetPressureSign(elementId);
                }
            }

            return overrides;
        }

        /// <summary>
        /// True for the accidental flooding scenarios, except for gas or vapour internal pressure loads.
        /// </summary>
        public static bool IsAccidentalFlooding(Ship shipHM, int loadScenario, CompAndLoadsDS.CLoadCondition loadingCondition, DNVRV5CompartmentLoad compLoad)
        {
            // Null inputs give false.
            if (shipHM == null || loadingCondition == null || compLoad == null)
            {
                return false;
            }

            // Only the two accidental flooding scenarios can give true; shipHM and the condition
            // are checked for null but not used otherwise.
            switch (loadScenario)
            {
                case (int)HSRLoadScenarioEnum.AccidentalFlooding:
                case (int)HSRLoadScenarioEnum.AccidentalFloodDamageStability:
                    if ((CompLoadTypeEnum)compLoad.LoadType ==
                        CompLoadTypeEnum.CompartmentInternalPressureGasOrVapour)
                    {
                        return false;
                    }

                    return true;
                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// True for the accidental flooding scenarios when no compartment load is given.
        /// </summary>
        public static bool IsContainerAccidentalFlooding(int loadScenario, CompAndLoadsDS.CLoadCondition loadingCondition, DNVRV5CompartmentLoad compLoad)
        {
            // A null condition or a non-null compartment load gives false, so true means a
            // flooding scenario with no compartment load.
            if (loadingCondition == null || compLoad != null)
            {
                return false;
            }

            switch (loadScenario)
            {
                case (int)HSRLoadScenarioEnum.AccidentalFlooding:
                case (int)HSRLoadScenarioEnum.AccidentalFloodDamageStability:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Rotates the point about the longitudinal axis through y = 0, z = draught by the heel
        /// angle in degrees, keeping X. Example: heel 90, draught T and point (x, 1, T + 2) give y
        /// = 0 - 2 = -2 and z = 1 + 0 + T, i.e. (x, -2, T + 1).
        /// </summary>
        public static Point3D GetPointCoordinatesInHeel(Point3D point, double heelAngle, double draught)
        {
            var radians = heelAngle * DynamicGeometry.Math.PI / 180.0;
            var iM = new Point3D(point.X, point.Y * Math.Cos(radians) - (point.Z - draught) * Math.Sin(radians),
                point.Y * Math.Sin(radians) + (point.Z - draught) * Math.Cos(radians) + draught);

            return iM;
        }

        /// <summary>
        /// Splits 9.81 between Y and Z by the heel angle in degrees, with gx always zero. Example:
        /// 30 degrees gives gy = -4.905 and gz of about -8.496, and each component then goes
        /// through ConvertToFEM when a converter is present.
        /// </summary>
        private static void GetGravityLoad(FEMReadWriteHelper femReadWriteHelper, double heelAngle, out double gx, out double gy, out double gz)
        {
            var radians = heelAngle * DynamicGeometry.Math.PI / 180.0;
            gx = 0;
            gy = -9.81 * Math.Sin(radians);
            gz = -9.81 * Math.Cos(radians);

            if (femReadWriteHelper?.UnitConverter != null)
            {
                gx = femReadWriteHelper.UnitConverter.ConvertToFEM(gx);
                gy = femReadWriteHelper.UnitConverter.ConvertToFEM(gy);
                gz = femReadWriteHelper.UnitConverter.ConvertToFEM(gz);
            }
        }
    }
}
