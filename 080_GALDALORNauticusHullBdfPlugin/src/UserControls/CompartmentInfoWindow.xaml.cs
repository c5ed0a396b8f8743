/*
 * Shows, for one BDF analysis, a compartment's centre of gravity, its accelerations, the top z and
 * reference point of its FE boundary, and its ullage factors under a chosen loading condition. The
 * constructor builds a ship model from the workspace's ship data, frame table and
 * compartment/loads children. It then gets a prescriptive rule client and its helper objects and
 * fills the compartment and loading-condition combo boxes. The selection handlers of both boxes
 * recompute every field through UpdateCompartmentInfo, which does nothing until both boxes have a
 * selection. A failure during setup writes its message into the CoG field through ShowError. The
 * window listens for workspace selection changes and closes itself when something other than its
 * analysis is selected, unsubscribing while it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.RuleInprocService.RuleLibrary.Helpers;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Clients;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    using Hull = GALDALOR.Nauticus.Hull;

    public partial class CompartmentInfoWindow : Window
    {
        /// <summary>
        /// Returned by Subscribe in the constructor and passed back to Unsubscribe in the Closing
        /// handler.
        /// </summary>
        private GALDALOR.Belvara.Commons.ApplicationCore.SubscriptionToken _subscriptionToken;

        /// <summary>
        /// One compartment entry: the display name (the combo box's DisplayMemberPath), the
        /// compartment id, the FE element set that holds its boundary elements, and the compartment
        /// row passed to the ship model.
        /// </summary>
        private class CompartmentItem
        {
            public string Name { get; set; } = string.Empty;
            public int CompartmentId { get; set; }
            public string ElementSetName { get; set; } = string.Empty;
            public CompAndLoadsDS.CCompartment CsisCompartment { get; set; } = null!;
        }

        /// <summary>
        /// One loading-condition entry: the display name plus the row from which the load case,
        /// analysis type and hydrostatic values are read.
        /// </summary>
        private class LoadingConditionItem
        {
            public string Name { get; set; } = string.Empty;
            public CompAndLoadsDS.CLoadCondition LoadCondition { get; set; } = null!;
        }

        private readonly BDFAnalysis _bdfAnalysis;
        private readonly PluginWorkspace _workspace;
        /// <summary>
        /// These are assigned in order inside the constructor's try block. An early return or an
        /// exception leaves the later ones null.
        /// </summary>
        private Hull.Model.Ship? _shipHM;
        private RuleInprocClient? _ruleClient;
        private object? _hsrCommon;
        private object? _hsrDesignLoads;
        private FEMReadWriteHelper? _femReadWriteHelper;
        private CompAndLoadsDS? _compAndLoadsDS;

        /// <summary>
        /// Filled once during construction and bound as the combo boxes' ItemsSource.
        /// </summary>
        private readonly List<CompartmentItem> _compartmentItems = new List<CompartmentItem>();
        private readonly List<LoadingConditionItem> _loadingConditionItems = new List<LoadingConditionItem>();

        public CompartmentInfoWindow(BDFAnalysis bdfAnalysis, PluginWorkspace workspace)
        {
            this.InitializeComponent();
            this._bdfAnalysis = bdfAnalysis;
            this._workspace = workspace;

            var eventAggregator = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<GALDALOR.Belvara.Commons.ApplicationCore.IEventAggregator>();
            // The subscription is made before the try block, so the Closing handler has a token to
            // release even when setup fails.
            this._subscriptionToken = eventAggregator.Subscribe<GALDALOR.Commons.Plugin.Messages.SelectionChanged>(OnSelectionChanged);
            this.Closing += CompartmentInfoWindow_Closing;

            try
            {
                // Only the first child of each type is used. A missing frame table or
                // compartment/loads child is tolerated, but missing ship data stops setup.
                var shipData = workspace.Children.OfType<Nauticus.ShipData.Plugin.Model.ShipData>()
                    .FirstOrDefault();
                var frameTable = workspace.Children.OfType<Nauticus.FrameTable.Plugin.Model.FrameTable>()
                    .FirstOrDefault();
                var compAndLoads = workspace.Children.OfType<Nauticus.Hull.CompAndLoadsPlugin.Model.CompAndLoads>()
                    .FirstOrDefault();

                if (shipData == null)
                {
                    ShowError("Ship Data not found in Workspace");
                    return;
                }

                this._shipHM = new Hull.Model.Ship();
                // The ship is keyed by the vessel id from ship data. Frame table and compartments
                // are attached only when present, and all of this happens before Init runs on the
                // assembled model.
                var csisShip = new CsisShip(shipData.CsisShipData.VesselId);
                csisShip.SetShipData(shipData.CsisShipData);

                if (frameTable?.CsisFrameTable != null)
                {
                    csisShip.SetFrameTable(frameTable.CsisFrameTable);
                }

                if (compAndLoads?.CsisShip?.CompAndLoads != null)
                {
                    csisShip.SetCompAndLoads(compAndLoads.CsisShip.CompAndLoads);
                }

                this._shipHM.CsisShip = csisShip;
                this._shipHM.Init();

                // The client is chosen from the rule category in ship data and the rule edition
                // that Init makes available through ApplicableRules.
                var ruleClientWrapper = new RuleCalculationsClientProvider().GetClient(
                    this._shipHM.CsisShip.ShipData.RuleCategoryEnum,
                    this._shipHM.ApplicableRules.RuleEdition);

                if (ruleClientWrapper == null)
                {
                    ShowError("Rule client could not be created");
                    return;
                }

                this._ruleClient = ruleClientWrapper.PrescriptiveClient;

                if (this._ruleClient == null)
                {
                    ShowError("Prescriptive rule client is null");
                    return;
                }

                this._hsrCommon = GALDALOR.Nauticus.RuleInprocService.RuleLibrary.Helpers.RuleInterfaceHelperOBBEBEX.GetHSRCommon(this._ruleClient);
                this._hsrDesignLoads = RuleInterfaceHelperOBBEBEX.GetHSRDesignLoads(this._ruleClient, 0.0, 0.0);
                // Compartment rows come from CompAndLoads.CurrentInstance(), not from the
                // compAndLoads child found above. PopulateCompartments depends on this being set
                // first.
                this._compAndLoadsDS = CompAndLoads.CurrentInstance().CsisShip.CompAndLoads.DataSet;
                this._femReadWriteHelper = bdfAnalysis.CreateFEMReadWriteHelper();

                this.PopulateCompartments();
                this.PopulateLoadingConditions();
            }
            catch (Exception ex)
            {
                // An exception from any step lands here, so the remaining fields are left unset.
                this.ShowError($"Error initializing: {ex.Message}");
            }
        }

        /// <summary>
        /// For each compartment-id-to-element-set pair of the analysis, scans the compartment table
        /// for the first live row with that id. Ids with no such row, or whose row has a null
        /// C_OID, are skipped, so the box can hold fewer entries than the analysis maps.
        /// </summary>
        private void PopulateCompartments()
        {
            foreach (var (compartmentId, elementSetName) in this._bdfAnalysis.CompartmentIdsToElementSet)
            {
                CompAndLoadsDS.CCompartment? csisCompartment = null;

                foreach (var row in this._compAndLoadsDS!.CCompartmentTable)
                {
                    // Row state is tested before the id because the fields of a deleted row cannot
                    // be read.
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached && row.CCompartment_Id == compartmentId)
                    {
                        csisCompartment = row;
                        break;
                    }
                }

                if (csisCompartment == null || csisCompartment.IsC_OIDNull())
                    continue;

                // An unnamed compartment with id 12 is listed as "Compartment 12".
                string name = csisCompartment.IsmNameNull() ? "Compartment " + compartmentId : csisCompartment.mName;

                this._compartmentItems.Add(new CompartmentItem
                {
                    Name = name,
                    CompartmentId = compartmentId,
                    ElementSetName = elementSetName,
                    CsisCompartment = csisCompartment
                });
            }

            this.cmbCompartments.ItemsSource = this._compartmentItems;
            this.cmbCompartments.DisplayMemberPath = "Name";

            // With no entries nothing is selected, so the info fields keep their initial text.
            if (this._compartmentItems.Any())
            {
                this.cmbCompartments.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists every loading condition the analysis returns, in that order. Entries are not
        /// filtered or de-duplicated.
        /// </summary>
        private void PopulateLoadingConditions()
        {
            foreach (var lc in this._bdfAnalysis.GetLoadingConditions().ToArray())
            {
                // An unnamed condition with load case 3 is listed as "LC 3".
                string name = lc.IsmNameNull() ? "LC " + lc.mLoadCase : lc.mName;

                this._loadingConditionItems.Add(new LoadingConditionItem
                {
                    Name = name,
                    LoadCondition = lc
                });
            }

            this.cmbLoadingConditions.ItemsSource = this._loadingConditionItems;
            this.cmbLoadingConditions.DisplayMemberPath = "Name";

            if (this._loadingConditionItems.Any())
            {
                this.cmbLoadingConditions.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Recomputes every field for the current compartment and loading-condition pair. It finds
        /// the compartment's CoG and load, then its accelerations at the CoG. Next it takes the
        /// reference point and top z from the nodes of the compartment's element set. Last it gets
        /// the ullage factors. Each stage that cannot run shows a message or "-" in the fields that
        /// follow it.
        /// </summary>
        private void UpdateCompartmentInfo()
        {
            var selectedComp = this.cmbCompartments.SelectedItem as CompartmentItem;
            var selectedLC = this.cmbLoadingConditions.SelectedItem as LoadingConditionItem;

            if (selectedComp == null || selectedLC == null)
                return;

            try
            {
                // The CoG is shown in millimetres, so an xCg of 12.5 is displayed as "x=12500.0
                // mm".
                var hmData = _shipHM.Compartments.GetDNVRV5CompartmentDataFromCsisComp(selectedComp.CsisCompartment);

                txtCoG.Text = $"x={hmData.xCg * 1000:F1} mm, y={hmData.yCg * 1000:F1} mm, z={hmData.zCg * 1000:F1} mm";

                var csisLoadCase = selectedLC.LoadCondition;
                var hmLoadCase = new DNVRV5LoadingCondition(csisLoadCase, this._shipHM);
                // A null result means the loading condition has no load for this compartment, so
                // the later stages are skipped.
                var compLoad = hmLoadCase.CompartmentLoadFromCompData(hmData);

                if (compLoad == null)
                {
                    this.txtAcceleration.Text = "No compartment load for selected load case";
                    this.txtZTop.Text = "-";
                    this.txtRefPoint.Text = "-";
                    this.txtUllageFactors.Text = "-";
                    return;
                }

                bool useHsrAcc = true;
                // When the load case or analysis type is missing, 1 and 2 are used. Otherwise the
                // scenario is converted from the HSR analysis type.
                int loadCase = csisLoadCase.IsmLoadCaseNull() ? 1 : csisLoadCase.mLoadCase;
                int calcScenario = csisLoadCase.IsmAnalysisTypeNull() ? 2 : BDFPressureCalculations.getCsrhLoadScenarioEnumFromHSRLoadScenarioEnum(csisLoadCase.mAnalysisType);

                // Analysis type 7 turns off HSR accelerations; this check reads mAnalysisType
                // only after the same null test used just above.
                if (!csisLoadCase.IsmAnalysisTypeNull() && csisLoadCase.mAnalysisType == 7)
                {
                    useHsrAcc = false;
                }

                // Missing hydrostatic values are passed as 0.0 instead of stopping the
                // calculation.
                double draft = csisLoadCase.IsmDraughtNull() ? 0.0 : csisLoadCase.mDraught;
                double disp = csisLoadCase.IsmDisplacementNull() ? 0.0 : csisLoadCase.mDisplacement;
                double waterPlaneArea = csisLoadCase.IsmWaterPlaneAreaNull() ? 0.0 : csisLoadCase.mWaterPlaneArea;
                double rollRoG = csisLoadCase.IsmRollRadiusOfGyrationNull() ? 0.0 : csisLoadCase.mRollRadiusOfGyration;
                double gm = csisLoadCase.IsmGMNull() ? 0.0 : csisLoadCase.mGM;

                // Accelerations are evaluated at the compartment's CoG, and the same scenario,
                // load case and hydrostatics are reused in the later calls.
                BDFPressureCalculations.GetAccelerations(
                    this._ruleClient,
                    this._shipHM,
                    hmLoadCase.CsisLoadingCondition,
                    compLoad,
                    this._hsrCommon,
                    this._hsrDesignLoads,
                    useHsrAcc,
                    calcScenario,
                    loadCase,
                    draft, disp, waterPlaneArea, rollRoG, gm,
                    hmData.xCg, hmData.yCg, hmData.zCg,
                    out double ax, out double ay, out double az);

                txtAcceleration.Text = $"ax={ax:F4} m/s², ay={ay:F4} m/s², az={az:F4} m/s²";

                // The set lookup is guarded with ContainsKey, so an element set name missing from
                // the FE model ends in "No elements in set" and not in an exception.
                var setElements = this._femReadWriteHelper.GetSetElements();
                List<int>? eids = null;

                if (setElements.ContainsKey(selectedComp.ElementSetName))
                {
                    eids = setElements[selectedComp.ElementSetName];
                }

                if (eids != null && eids.Any())
                {
                    var nodePoints = BDFPressureCalculations.GetCompartmentBoundaryNodePoints(this._femReadWriteHelper, eids);

                    // When all three accelerations are exactly zero, the reference point and
                    // ullage factors are not computed.
                    if (ax == 0 && ay == 0 && az == 0)
                    {
                        txtZTop.Text = "-";
                        txtRefPoint.Text = "-";
                        txtUllageFactors.Text = "-";
                    }
                    else
                    {
                        // The reference point and top z come from the boundary nodes of the
                        // element set. The useUserRefPoint output is forwarded unchanged to
                        // Pld_Param_OK.
                        BDFPressureCalculations.GetReferencePointIncUserDef(
                            this._shipHM,
                            nodePoints,
                            hmData,
                            compLoad,
                            calcScenario,
                            ax, ay, az,
                            out _, out double refPoint_HM_X, out double refPoint_HM_Y, out double refPoint_HM_Z, out double zTop, out bool useUserRefPoint);

                        txtZTop.Text = $"{zTop:F1} mm";
                        // The reference point is scaled to millimetres in the same way as the CoG.
                        txtRefPoint.Text = $"x={refPoint_HM_X * 1000:F1} mm, y={refPoint_HM_Y * 1000:F1} mm, z={refPoint_HM_Z * 1000:F1} mm";

                        // Of this call's outputs, only the longitudinal and transverse ullage
                        // factors are displayed. The others are discarded.
                        BDFPressureCalculations.Pld_Param_OK(
                            this._ruleClient,
                            this._shipHM,
                            hmData,
                            this._hsrCommon,
                            compLoad,
                            hmData.xCg,
                            hmData.yCg * 1000.0,
                            hmData.zCg * 1000.0,
                            ax, ay, az,
                            refPoint_HM_X, refPoint_HM_Y,
                            refPoint_HM_Z,
                            true,
                            calcScenario,
                            loadCase,
                            draft, disp, waterPlaneArea, rollRoG, gm,
                            this._hsrDesignLoads,
                            useHsrAcc,
                            true,
                            useUserRefPoint,
                            out _, out _,
                            out double f_ull_l, out double f_ull_t,
                            out _, out _, out _, out _);

                        txtUllageFactors.Text = $"f_ull_l={f_ull_l:F2}, f_ull_t={f_ull_t:F2}";
                    }
                }
                else
                {
                    txtZTop.Text = "No elements in set";
                    txtRefPoint.Text = "-";
                    txtUllageFactors.Text = "-";
                }
            }
            catch (Exception ex)
            {
                // The error goes into the acceleration field, so the CoG text written before the
                // failure stays visible.
                txtAcceleration.Text = $"Error: {ex.Message}";
                txtZTop.Text = "-";
                txtRefPoint.Text = "-";
                txtUllageFactors.Text = "-";
            }
        }

        /// <summary>
        /// Puts the message in the CoG field, the first field shown, and resets every other field
        /// to "-".
        /// </summary>
        private void ShowError(string message)
        {
            txtCoG.Text = message;
            txtAcceleration.Text = "-";
            txtZTop.Text = "-";
            txtRefPoint.Text = "-";
            txtUllageFactors.Text = "-";
        }

        private void CmbCompartments_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateCompartmentInfo();
        }

        private void CmbLoadingConditions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateCompartmentInfo();
        }

        /// <summary>
        /// The reference comparison also closes the window when the new selection is null.
        /// </summary>
        private void OnSelectionChanged(GALDALOR.Commons.Plugin.Messages.SelectionChanged message)
        {
            if (message.Selected != this._bdfAnalysis)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Releases the subscription so that no further selection messages reach this window once
        /// it closes.
        /// </summary>
        private void CompartmentInfoWindow_Closing(object? sender, CancelEventArgs e)
        {
            OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<GALDALOR.Belvara.Commons.ApplicationCore.IEventAggregator>().Unsubscribe(_subscriptionToken);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
