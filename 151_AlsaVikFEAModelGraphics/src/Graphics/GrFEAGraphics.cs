using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AlsaVik.FEAModelGraphics.Graphics.SelectionMarkers;
using AlsaVik.FEAModelGraphics.Interfaces;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.Model;

namespace AlsaVik.FEAModelGraphics.Graphics
{
    /// <summary>
    /// Graphics for FEA model
    /// </summary>
    public class GrFEAGraphics
        : CompositeModel, IColorCodeHandlerProvider, IHitTestProvider
    {
        /// <summary>
        /// The FEM data provider.
        /// </summary>
        public readonly FEMDataProvider FEMDataProvider;

        /// <summary>
        /// The graphics factory
        /// </summary>
        private IGraphicsFactory _factory;

        /// <summary>
        /// Position hit test result cache tolerance (in pixels). 
        /// Mouse movements within this tolerance reuse the last result.
        /// </summary>
        private const double HitTestPositionTolerance = 3;

        /// <summary>
        /// The grfea element labels
        /// </summary>
        private GrFEAElementLabels _elementLabels;

        /// <summary>
        /// The grfea node labels
        /// </summary>
        private GrFEANodeLabels _nodeLabels;

        /// <summary>
        /// The selection marker
        /// </summary>
        private readonly List<CompositeModel> _selectionMarkers = new List<CompositeModel>();

        /// <summary>
        /// Tracks which objects have selection markers
        /// </summary>
        private readonly HashSet<object> _selectedObjects = new HashSet<object>();

        /// <summary>
        /// The current loadcase
        /// </summary>
        private GrFEALoadcase _currengtLoadCase;

        /// <summary>
        /// Indicates whether the loadcase labels should be displayed as well as the loadtype labels
        /// </summary>
        private bool _loadcaseLabelsEnabled;

        /// <summary>
        /// Backing store for the color code handler
        /// </summary>
        public IColorCodeHandler ColorCodeHandler { get; set; }        

        /// <summary>
        /// Hover markers     
        /// </summary>
        private readonly List<CompositeModel> _hoverMarkers = new List<CompositeModel>();      

        /// <inheritdoc cref="CompositeModel" />
        public GrFEAGraphics(IGraphicsFactory factory, FEMDataProvider femDataProvider) : base(factory)
        {
            _factory = factory;
            FEMDataProvider = femDataProvider;

            //create element ids
            _elementLabels = new GrFEAElementLabels(femDataProvider);
            _elementLabels.Initialize(factory, this);
            femDataProvider.FeaLabelManager.RegisterLabelGroup(_elementLabels);

            //create node ids
            _nodeLabels = new GrFEANodeLabels(femDataProvider);
            _nodeLabels.Initialize(factory, this);
            femDataProvider.FeaLabelManager.RegisterLabelGroup(_nodeLabels);           
        }

        //this is some weird override
        public override Rect3D GetBounds()
        {
            return FEMDataProvider.GetBoundsRect3DInMeter();
        }

        // Tracks last position used for hit test; hit test is reused if mouse movement is within hit test tolerance
        private Point _lastHitTestPoint = new Point(double.NaN, double.NaN);
        private IEnumerable<object> _lastHitTestResult = Enumerable.Empty<object>();

        /// <summary>
        /// Determine the FEM object at the specified position
        /// </summary>
        /// <param name="point">The point (in pixels) to test</param>
        /// <param name="view">The view instance (a NauticusView)</param>
        /// <returns>Enumerable containing instance of a FEM Object that is hit by the test or empty if nothing was hit</returns>
        public IEnumerable<object> HitTest(Point point, dynamic view)
        {
            try
            {
                if (FEMDataProvider.UnstructModelFacade == null)
                {
                    return Enumerable.Empty<object>();
                }

                // Cached point starts as NaN, so both differences are NaN and the tolerance test
                // fails on the first call, forcing a real hit test.
                var diffX = Math.Abs(point.X - _lastHitTestPoint.X);
                var diffY = Math.Abs(point.Y - _lastHitTestPoint.Y);
                // If mouse in same position, return the last result
                if (diffX <= HitTestPositionTolerance && diffY <= HitTestPositionTolerance)
                {
                    // Movement of up to 3 pixels on each axis reuses the cached result, e.g.
                    // moving from (100,100) to (102,103) returns the last hit without testing
                    // again.
                    return _lastHitTestResult;
                }

                var (hit, cellId, faceId, closestPoint) = FEMDataProvider.UnstructModelFacade.HitTest(point);
                // The point is stored before the hit is resolved, so a miss is also cached and
                // nearby moves keep returning empty.
                _lastHitTestPoint = point;

                // A hit value of -1 from the facade means the ray hit nothing.
                if (hit == -1)
                {
                    _lastHitTestResult = Enumerable.Empty<object>();
                    return _lastHitTestResult;
                }

                // The hit id is looked up as an element id; an id with no matching element is
                // treated as a miss and cached as empty.
                if (!FEMDataProvider.DataSource.IdElements.TryGetValue(hit, out Element element))
                {
                    _lastHitTestResult = Enumerable.Empty<object>();
                    return _lastHitTestResult;
                }

                // The face index is used to pick a node of the element; an index outside the node
                // list gives no node and the element is returned instead.
                var face = (faceId >= 0 && faceId < element.Nodes.Count) ? element.Nodes[faceId] : null;

                // Prefer a vertex hit only when the ray lands on the actual face polygon and
                // the hit point is close enough to that node. This keeps near-misses on a face
                // selecting the face instead of the geometrically nearest node.
                if (face != null && !Point3D.IsUndefined(closestPoint) && element.Nodes.Count > 0)
                {
                     var nodePos = FEAHelper.GetNodePositionWithDisplacementInMeter(FEMDataProvider, face);
                     // This is a squared distance, while the threshold is a twentieth of the
                     // converted element size, not squared; for a size of 0.5 the node wins when
                     // the squared distance is at most 0.025.
                     var distance = closestPoint.DistanceToSquared(nodePos);
                     if (distance <= (FEMDataProvider.UnitConverter.Convert(element.Size) / 20.0))
                     {
                         _lastHitTestResult = new[] { face };
                         return _lastHitTestResult;
                     }
                }

                // Fallback when no node is close enough: the whole element is the hit.
                _lastHitTestResult = new[] { element };
                return _lastHitTestResult;
            }
            catch (Exception)
            {
                // Any exception during the hit test yields an empty result, and the cached point
                // and result are left as they were before the throw.
                return Enumerable.Empty<object>();
            }            
        }

        public string GetTooltipText(object hitObject)
        {
            if (hitObject == null)
                return null;

            // Use pattern matching for cleaner type checking with proper null checks.
            if (hitObject is FlatShell flatShell)
            {
                // Thickness is formatted through the unit converter so it shows in display units.
                var tooltip = $"FlatShell {flatShell.Id}\nThickness: {FEAHelper.FormatThickness(FEMDataProvider.UnitConverter, flatShell.Thickness)}";

                var materialName = FEAHelper.GetMaterialName(flatShell, FEMDataProvider);
                if (!string.IsNullOrEmpty(materialName))
                    tooltip += $"\nMaterial: {materialName}";

                tooltip = AppendResultValueToTooltip(tooltip, flatShell);

                return tooltip;
            }

            if (hitObject is Beam beam)
            {
                var sectionName = FEAHelper.GetSectionName(beam, FEMDataProvider);
                var tooltip = $"Beam {beam.Id}\nSection: {sectionName}";

                var materialName = FEAHelper.GetMaterialName(beam, FEMDataProvider);
                if (!string.IsNullOrEmpty(materialName))
                    tooltip += $"\nMaterial: {materialName}";

                tooltip = AppendResultValueToTooltip(tooltip, beam);

                return tooltip;
            }

            if (hitObject is Truss truss)
            {
                var tooltip = $"Truss {truss.Id}";

                // Area is shown only when the beam geometry record is present; without it the
                // tooltip has no area line.
                if (truss.Gbeamg != null)
                    tooltip += $"\nArea: {FEAHelper.FormatArea(FEMDataProvider.UnitConverter, truss.Gbeamg.Area)}";

                var materialName = FEAHelper.GetMaterialName(truss, FEMDataProvider);
                if (!string.IsNullOrEmpty(materialName))
                    tooltip += $"\nMaterial: {materialName}";

                tooltip = AppendResultValueToTooltip(tooltip, truss);

                return tooltip;
            }

            // Nodes carry coordinates instead of thickness or section, and go through the same
            // result-value helper as elements.
            if (hitObject is Node node)
                return FEAHelper.AppendResultValueToTooltip($"Node {node.Id}\n{FEAHelper.FormatNodeCoordinates(FEMDataProvider.UnitConverter, node.Gcoord)}", node, FEMDataProvider);

            // Default fallback
            return hitObject.ToString();
        }

        private string AppendResultValueToTooltip(string baseTooltip, Element element)
        {
            return FEAHelper.AppendResultValueToTooltip(baseTooltip, element, FEMDataProvider);
        }

        /// <summary>Gets the FEM object type name.</summary>
        /// <param name="femObject">The fem object.</param>
        public static string GetFEMObjectTypeName(object femObject)
        {
            // Use pattern matching for cleaner type checking
            if (femObject == null) return "Unknown";

            // Truss has no case of its own and falls through to its runtime type name.
            return femObject switch
            {
                FlatShell => nameof(FlatShell),
                Beam => nameof(Beam),
                Node => nameof(Node),
                _ => femObject.GetType().Name
            };
        }

        public void ShowLabels(bool show)
        {
            // Element and node labels are switched on or off together as one group.
            FEMDataProvider.FeaLabelManager.SetGroupsEnabled(new IFEALabels[] { _elementLabels, _nodeLabels }, show);            
        }

        /// <summary>
        /// Refreshes FEA labels after model changes, respecting saved label settings
        /// </summary>
        public void RefreshLabels()
        {
            // Becomes true only when at least one label group was rebuilt; clearing alone does not
            // trigger a redraw.
            bool hasAnyEnabled = false;

            // Only rebuild labels that are actually enabled (respects saved settings)
            // This prevents overriding saved settings on model load when all labels should be OFF
            if (_elementLabels.IsUserEnabled)
            {
                _elementLabels.Rebuild();
                hasAnyEnabled = true;
            }
            else
            {
                _elementLabels.Clear();
            }

            if (_nodeLabels.IsUserEnabled)
            {
                _nodeLabels.Rebuild();
                hasAnyEnabled = true;
            }
            else
            {
                _nodeLabels.Clear();
            }

            if (hasAnyEnabled)
            {
                // Labels were rebuilt - update shape buffers so they appear.
                FEMDataProvider.FEAView3D?.RaiseRedrawRequest(false);
            }
        }

        /// <summary>
        /// Returns the current element/node label billboard model counts for
        /// diagnostics.
        /// </summary>
        public (int ModelCount, int ItemCount) GetBillboardCounts()
            => (_elementLabels.BillboardModelCount, _elementLabels.BillboardItemCount);

        //only one single loadcase can be shown at a time
        public void UpdateLoadcaseGraphicsVisibilityChanged(string loadcaseName, string loadtype, bool showLoadLabels)
        {
            // With no shown load case, an empty name means nothing changes; otherwise the stored
            // name is blanked so ShowLoadcase sees a mismatch and always rebuilds the graphics,
            // even for the same name.
            if (_currengtLoadCase == null || string.IsNullOrEmpty(_currengtLoadCase.LoadcaseName))
            {
                if (string.IsNullOrEmpty(loadcaseName))
                    return;
            }
            else
            {
                _currengtLoadCase.LoadcaseName = string.Empty;
            }

            // Order matters: the load case must exist before a load type or label state can be
            // applied to it.
            ShowLoadcase(loadcaseName);
            ShowLoadtype(loadtype);
            ShowLoadcaseLabels(showLoadLabels);            
        }

        public void ShowLoadcase(string loadcaseName)
        {
            // Only one load case is kept as a child; a different name removes the old one, with
            // its label caches cleared first.
            if (_currengtLoadCase != null && _currengtLoadCase.LoadcaseName != loadcaseName)
            {
                // Clear label caches for the loadtype graphics that will be removed               
                foreach (var grLoadType in _currengtLoadCase.Children.OfType<GrFEALoadtype>())
                    grLoadType.ClearLabels();

                Remove(_currengtLoadCase);
                _currengtLoadCase = null;
            }

            // An empty name leaves no load case shown after the old one is removed.
            if (_currengtLoadCase == null && !string.IsNullOrEmpty(loadcaseName))
            {
                var loadcase = CreateLoadcaseGraphics(loadcaseName);
                Add(loadcase);
                _currengtLoadCase = loadcase;
                // A new load case takes the label state stored by the last ShowLoadcaseLabels
                // call.
                _currengtLoadCase.ShowLabels(_loadcaseLabelsEnabled);
            }
        }

        public void ShowLoadtype(string loadtype)
        {
            if (_currengtLoadCase == null)
                return;

            _currengtLoadCase.ShowLoadtype(loadtype);
            _currengtLoadCase.ShowLabels(_loadcaseLabelsEnabled);
        }

        public void ShowLoadcaseLabels(bool show)
        {
            // The flag is kept even with no load case shown, so the next load case created picks
            // it up.
            _loadcaseLabelsEnabled = show;
            if (_currengtLoadCase == null)
                return;

            _currengtLoadCase.ShowLabels(_loadcaseLabelsEnabled);
        }

        private void CreateNormalPressures(int llc, GrFEALoadcase grLoadcase)
        {
            if (!FEMDataProvider.DataSource.LoadContainer.BeuslosByLoadCase.ContainsKey(llc))
                return;

            // The largest absolute pressure sets the arrow scale, so negative pressures scale by
            // their magnitude.
            double pressureMax = 0;
            foreach (var beuslo in FEMDataProvider.DataSource.LoadContainer.BeuslosByLoadCase[llc])
            {
                foreach (var pressure in beuslo.Rload)
                {                    
                    var absPressure = Math.Abs(pressure);
                    if (absPressure > pressureMax)
                        pressureMax = absPressure;
                }
            }

            var loadScaling = new LoadScaling(FEMDataProvider.AverageElementSize, pressureMax, FEMDataProvider.ViewSpecificSettings.LoadScaling);
            // With visible-set filtering off, the empty set is never consulted, since the filter
            // check in the loop is repeated.
            var visibleElementIds = FEMDataProvider.FilterByVisibleSets()
                ? FEMDataProvider.GetVisibleElements().Select(element => element.Gelmnt1.Elno).ToHashSet()
                : new HashSet<int>();

            var arrowAndLabelData = new GrFEALoadtype.ArrowAndLabelData();
            foreach (var beuslo in FEMDataProvider.DataSource.LoadContainer.BeuslosByLoadCase[llc])
            {
                if (FEMDataProvider.FilterByVisibleSets() && !visibleElementIds.Contains(beuslo.Elno))
                    continue;

                // Elements that are not flat shells give null and are skipped inside
                // AddElementPressure.
                var flatShell = FEMDataProvider.DataSource.IdElements[beuslo.Elno] as FlatShell;
                grLoadcase.AddElementPressure(beuslo, flatShell,
                    FEMDataProvider.UnitConverter, loadScaling, arrowAndLabelData);
            }
            grLoadcase.AddGraphicsModel(arrowAndLabelData,
                FEMDataProvider.UnitConverter, loadScaling,  "Normal pressure");
        }

        private void CreatePointLoads(int llc, GrFEALoadcase grLoadcase)
        {
            if (!FEMDataProvider.DataSource.LoadContainer.BnloadsByLoadCase.ContainsKey(llc))
                return;

            // Scaling uses the largest force magnitude over all point loads of the case, including
            // loads on nodes filtered out below.
            double maxForce = 0;
            foreach (var bnload in FEMDataProvider.DataSource.LoadContainer.BnloadsByLoadCase[llc])
            {
                double force;
                Vector3D forceDir;
                GrFEALoadcase.GetForce(bnload, out force, out forceDir);
                if (force > maxForce)
                    maxForce = force;
            }

            var  loadScaling = new LoadScaling(FEMDataProvider.AverageElementSize, maxForce, FEMDataProvider.ViewSpecificSettings.LoadScaling);
            var visibleNodeIds = FEMDataProvider.GetVisibleNodeIds();

            var arrowAndLabelData = new GrFEALoadtype.ArrowAndLabelData();
            foreach (var bnload in FEMDataProvider.DataSource.LoadContainer.BnloadsByLoadCase[llc])
            {
                // A null set of visible node ids means no node filtering.
                if (visibleNodeIds != null && !visibleNodeIds.Contains(bnload.Nodeno))
                    continue;

                // The indexer throws if a load refers to a node id not in the model.
                var node = FEMDataProvider.DataSource.IdNodes[bnload.Nodeno];
                grLoadcase.AddPointLoad(bnload, node, FEMDataProvider.UnitConverter, loadScaling, arrowAndLabelData);
            }

            grLoadcase.AddGraphicsModel(arrowAndLabelData, FEMDataProvider.UnitConverter, loadScaling,  "Point loads");
        }

        /// <summary>Load case name</summary>
        /// <param name="loadcaseName">Name of the loadcase.</param>
        public GrFEALoadcase CreateLoadcaseGraphics(string loadcaseName)
        {
            var grLoadcase = new GrFEALoadcase(_factory, loadcaseName, FEMDataProvider.FeaLabelManager, FEMDataProvider);
            // An unknown load case name still gives an empty load case graphic, so the caller can
            // add and track it the same way.
            if (!FEMDataProvider.DataSource.LoadContainer.LoadCasesByName.ContainsKey(loadcaseName))
                return grLoadcase;
           
            var llc = FEMDataProvider.DataSource.LoadContainer.LoadCasesByName[loadcaseName];
            CreateNormalPressures(llc, grLoadcase);
            CreatePointLoads(llc, grLoadcase);

            return grLoadcase;
        }

        public void ShowSelectionMarker(object selectedObject, bool emphasize = false)
        {
            ShowMultiSelectionMarkers(new[] { selectedObject }, emphasize);
        }

        public void ShowMultiSelectionMarkers(IEnumerable<object> selectedObjects, bool emphasize = false)
        {
            using (FEMDataProvider.DeferViewUpdate())
            {
                // Old selection markers are cleared even when the new selection is empty, so
                // passing null or an empty list deselects everything.
                ClearSelectionMarkers();

                if (selectedObjects == null || !selectedObjects.Any())
                    return;

                // Hover markers are dropped only when something is being selected, so a selected
                // object is not also drawn as hovered.
                ClearHoverMarkers();
                foreach (var obj in selectedObjects)
                {
                    var marker = CreateMarkerForObject(obj, isHoverMarker: false, showArrow: emphasize);
                    if (marker != null)
                    {
                        //Augment
                        //Generate graphics before added to model to avoid
                        //"System.InvalidOperationException: Sequence contains no elements"
                        //"at OBBEBEX.One.Graphics.CompositeModel.get_Bounds"
                        //when generate label graphics.
                        if (marker is GrFlatShellMarker flatShell)
                            flatShell.Generate();
                        else if (marker is GrLineElementMarker line)
                            line.Generate();
                        else if (marker is GrNodeMarker node)
                            node.Generate();

                        Add(marker);
                        _selectionMarkers.Add(marker);
                        // The object is recorded only when a marker was created, so
                        // AssignHoverStyle will skip hover for it.
                        _selectedObjects.Add(obj);
                    }
                }

                if (emphasize)
                {
                    // Opacity changes for the selection only when emphasis is asked for;
                    // ClearSelectionMarkers resets it.
                    FEMDataProvider.MeshOpacityManager.SetSelectionActive(true);
                }

                FEMDataProvider.UpdateViewAfterUnstructModelChanged();
            }
        }

        public void ClearSelectionMarkers()
        {
            if (!_selectionMarkers.Any())
                return;

            foreach (var marker in _selectionMarkers)
                Remove(marker);

            _selectionMarkers.Clear();
            _selectedObjects.Clear();

            // Reset even when selection was not emphasized, to undo any earlier emphasized
            // selection.
            FEMDataProvider.MeshOpacityManager.SetSelectionActive(false);

            FEMDataProvider.UpdateViewAfterUnstructModelChanged();
        }

        private CompositeModel CreateMarkerForObject(object femObject, bool isHoverMarker = false, bool showArrow = false)
        {
            switch (femObject)
            {
                case FlatShell shell:
                    return new GrFlatShellMarker(_factory, shell, FEMDataProvider, isHoverMarker, showArrow);
                case Beam beam:
                    return new GrLineElementMarker(_factory, beam, FEMDataProvider, isHoverMarker, showArrow);
                case Truss truss:
                    return new GrLineElementMarker(_factory, truss, FEMDataProvider, isHoverMarker, showArrow);
                case Node node:
                    return new GrNodeMarker(_factory, node, FEMDataProvider, isHoverMarker, showArrow);
                default:
                    // Types with no marker return null, and callers skip them silently.
                    return null;
            }
        }

        public void AssignHoverStyle(object hitObject, bool isMouseOver)
        {
            // Any previous hover highlight is removed before the new state is checked, so leaving
            // an object or hovering nothing clears it.
            ClearHoverMarkers();

            if (!isMouseOver || hitObject == null)
                return;

            // Skip if the hit object already has a selection marker
            if (_selectedObjects.Contains(hitObject))
                return;

            var marker = CreateMarkerForObject(hitObject, isHoverMarker: true);
            if (marker != null)
            {
                //Augment
                //Generate graphics before added to model to avoid
                //"System.InvalidOperationException: Sequence contains no elements"
                //"at OBBEBEX.One.Graphics.CompositeModel.get_Bounds"
                //when generate label graphics.
                if (marker is GrFlatShellMarker flatShell)
                    flatShell.Generate();
                else if (marker is GrLineElementMarker line)
                    line.Generate();
                else if (marker is GrNodeMarker node)
                    node.Generate();

                Add(marker);
                _hoverMarkers.Add(marker);
                FEMDataProvider.UpdateViewAfterUnstructModelChanged();
            }
        }

        /// <summary>
        /// Remove all hover highlight, for example when the mouse has moved over another object
        /// </summary>
        private void ClearHoverMarkers()
        {
            if (!_hoverMarkers.Any())
                return;

            foreach (var marker in _hoverMarkers)
                Remove(marker);

            _hoverMarkers.Clear();

            FEMDataProvider.UpdateViewAfterUnstructModelChanged();
        }
    }
}
