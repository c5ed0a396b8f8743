/*
 * Tracks the current FEM selection and turns it into formatted properties, load values and
 * analysis results for a properties panel. Selections arrive as SelectionChanged messages on the
 * event aggregator. OnSelectionChanged reduces each message to a list of Element and Node objects
 * and replaces _selectedItems only when that sequence differs, then raises change notifications
 * for the selection-dependent properties. The data provider arrives separately through
 * FEAModelChanged and is held through a lifetime wrapper. Model-dependent getters read
 * _femDataProvider on demand and return null while it is absent, which is why they are raised
 * again when a model arrives. Dispose removes both subscriptions and hands null to the lifetime
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlsaVik.FEAModelGraphics.Graphics;
using AlsaVik.FEAModelGraphics.Interfaces;
using AlsaVik.FEAModelGraphics.NET10;
using AlsaVik.FEAModelGraphics.Views;
using OBBEBEX.One.Geometry;
using MELVENIX.Belvara.SifApi.DataTypes;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore;

namespace AlsaVik.FEAModelGraphics.ViewModel
{
    /// <summary>
    /// ViewModel for the FEM Properties panel. Observes FEM selection changes from the shared plugin SelectionChanged message.
    /// </summary>
    public class FEMPropertiesViewModel : Observable, IDisposable
    {
        /// <summary>
        /// Resolved from the global service container in the constructor, like the event
        /// aggregator.
        /// </summary>
        private readonly IWorkspaceService _workspaceService;
        /// <summary>
        /// May be null if the container cannot resolve it; every use below goes through a null
        /// check or a null-conditional call.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Kept so Dispose can unsubscribe. It stays null when no aggregator was resolved.
        /// </summary>
        private readonly SubscriptionToken _selectionChangedToken;
        private readonly SubscriptionToken _feaModelChangedToken;
        /// <summary>
        /// Assigned only in the lambda passed to the lifetime wrapper. It is null until a provider
        /// has been delivered, and every model-dependent getter checks for that and returns null.
        /// </summary>
        private FEMDataProvider _femDataProvider;
        /// <summary>
        /// OnFEAModelChanged sets this with each incoming provider, and Dispose sets it with null.
        /// The field above is written only through the callback given to this wrapper.
        /// </summary>
        private readonly FemDataProviderLifetime<FEMDataProvider> _femDataProviderLifetime;

        /// <summary>
        /// Holds only Element and Node instances, because it is assigned only from
        /// GetItemsFromMessage. It is replaced as a whole rather than changed in place, so a list
        /// handed out earlier keeps the old selection.
        /// </summary>
        private List<object> _selectedItems = [];
        /// <summary>
        /// Initial text, shown before any selection message. Later assignments go through the
        /// ElementInfo setter so bindings are notified.
        /// </summary>
        private string _elementInfo = "No element or node selected";

        public FEMPropertiesViewModel()
        {
            // Created before the subscriptions so that OnFEAModelChanged never finds the wrapper
            // null, even if a message arrives during construction.
            _femDataProviderLifetime = new FemDataProviderLifetime<FEMDataProvider>(providerFromEvent =>
            {
                _femDataProvider = providerFromEvent;
                // No UpdateProperties() call here — model-dependent bindings are refreshed
                // from OnFEAModelChanged when a model is available.
            });
            _workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>();
            _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();

            // Without an aggregator no handlers are registered, the panel never updates, and both
            // tokens stay null.
            if (_eventAggregator != null)
            {
                _selectionChangedToken = _eventAggregator.Subscribe<SelectionChanged>(OnSelectionChanged);
                _feaModelChangedToken = _eventAggregator.Subscribe<FEAModelChanged>(OnFEAModelChanged);
            }
        }

        /// <summary>
        /// Gets the currently selected items (elements or nodes).
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<object> SelectedItems
        {
            // Wraps the current list in a new read-only view on each read. Callers cannot modify
            // the selection through it.
            get { return new System.Collections.ObjectModel.ReadOnlyCollection<object>(_selectedItems); }
        }

        /// <summary>
        /// Gets the selected elements (FlatShell or Beam).
        /// </summary>
        public IEnumerable<Element> SelectedElements
        {
            // OfType captures whichever list _selectedItems holds at the call and filters it
            // lazily when the result is enumerated.
            get { return _selectedItems.OfType<Element>(); }
        }

        /// <summary>
        /// Gets the selected nodes.
        /// </summary>
        public IEnumerable<Node> SelectedNodes
        {
            get { return _selectedItems.OfType<Node>(); }
        }

        /// <summary>
        /// Gets or sets the element information text.
        /// </summary>
        public string ElementInfo
        {
            get { return _elementInfo; }
            set
            {
                // Uses ordinal string equality, so setting the same text twice raises
                // PropertyChanged only once.
                if (_elementInfo != value)
                {
                    _elementInfo = value;
                    RaisePropertyChanged(nameof(ElementInfo));
                }
            }
        }

        /// <summary>
        /// Gets the ID of the selected element, or null if multiple elements are selected.
        /// </summary>
        public int? ElementId
        {
            get
            {
                // Returns the id of a single element or a single node, despite the element-only
                // name. Zero or several selected items give null.
                if (_selectedItems.Count == 1)
                {
                    if (_selectedItems[0] is Element element)
                        return element.Id;
                    if (_selectedItems[0] is Node node)
                        return node.Id;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the type of the selected element.
        /// </summary>
        public string ElementType
        {
            get
            {
                if (_selectedItems.Count == 1)
                {
                    var item = _selectedItems[0];
                    // The type checks run from most specific to least and the first match wins. An
                    // element that is none of the named kinds falls through to its runtime class
                    // name.
                    if (item is FlatShell) return "Shell (Plate)";
                    if (item is Beam) return "Beam (Stiffener)";
                    if (item is Truss) return "Truss";
                    if (item is Node) return "Node";
                    if (item is Element element)
                        return element.GetType().Name;
                    // Only a non-Element, non-Node item reaches this line. GetItemsFromMessage
                    // never puts such an item into the list.
                    return item.GetType().Name;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets additional element info displayed below ElementType.
        /// </summary>
        public string ElementSubType
        {
            get
            {
                // FEAHelper supplies the extra classification text. Nodes and multiple selections
                // give null, which leaves the line empty.
                if (_selectedItems.Count == 1 && _selectedItems[0] is Element element)
                    return FEAHelper.GetElementTypeText(element);
                return null;
            }
        }

        /// <summary>
        /// Gets the thickness of the selected element (if it's a FlatShell).
        /// </summary>
        public double? Thickness
        {
            get
            {
                // Only a single FlatShell has a thickness here. Beams, trusses and nodes yield
                // null.
                if (_selectedItems.Count == 1 && _selectedItems[0] is FlatShell flatShell)
                {
                    return flatShell.Thickness;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets whether the thickness property should be visible.
        /// </summary>
        public bool IsThicknessVisible
        {
            // Depends only on whether a value exists, so a thickness of 0 is still shown.
            get { return Thickness.HasValue; }
        }

        /// <summary>
        /// Gets the material of the selected element.
        /// </summary>
        public string Material
        {
            get
            {
                // Material is resolved against the current provider, so it can change when a new
                // model arrives. That is why it is raised from
                // RaiseModelDependentPropertiesChanged.
                if (_selectedItems.Count != 1 || !(_selectedItems[0] is Element element))
                    return null;
                return FEAHelper.GetMaterialName(element, _femDataProvider);
            }
        }

        /// <summary>
        /// Gets whether the material property should be visible.
        /// </summary>
        public bool IsMaterialVisible
        {
            // Reads Material again, so the helper lookup runs a second time each time visibility
            // is queried.
            get { return !string.IsNullOrEmpty(Material); }
        }

        /// <summary>
        /// Gets the cross section of the selected element.
        /// </summary>
        public string CrossSection
        {
            get
            {
                // Only Beam elements have a cross-section name here. Trusses and shells return
                // null.
                if (_selectedItems.Count != 1 || !(_selectedItems[0] is Beam beam))
                    return null;
                return FEAHelper.GetSectionName(beam, _femDataProvider);
            }
        }

        /// <summary>
        /// Gets whether the cross section property should be visible.
        /// </summary>
        public bool IsCrossSectionVisible
        {
            get { return !string.IsNullOrEmpty(CrossSection); }
        }

        /// <summary>
        /// Gets the formatted area label for the selected truss (see <see cref="FEAHelper.FormatArea"/>).
        /// </summary>
        public string TrussArea
        {
            get
            {
                if (_selectedItems.Count != 1 || !(_selectedItems[0] is Truss truss))
                    return null;
                // Requires a positive area from the truss's Gbeamg data. A missing record, a zero
                // area or a negative area hides the row.
                if (truss.Gbeamg == null || truss.Gbeamg.Area <= 0)
                    return null;

                // Formatting needs the provider's unit converter, so the area stays hidden until a
                // model has been delivered.
                if (_femDataProvider == null)
                    return null;

                return FEAHelper.FormatArea(_femDataProvider.UnitConverter, truss.Gbeamg.Area, true);
            }
        }

        /// <summary>
        /// Gets whether the truss area property should be visible.
        /// </summary>
        public bool IsTrussAreaVisible
        {
            get { return !string.IsNullOrEmpty(TrussArea); }
        }

        /// <summary>
        /// Gets the pressure on the selected element.
        /// </summary>
        public string Pressure
        {
            get
            {
                if (_selectedItems.Count != 1 || !(_selectedItems[0] is FlatShell flatShell))
                    return null;
                if (_femDataProvider == null)
                    return null;

                // Pressure is read for the load case named in the view settings. A null settings
                // object or an empty name hides the row.
                var loadCaseName = _femDataProvider.ViewSpecificSettings?.LoadCaseName;
                if (string.IsNullOrEmpty(loadCaseName))
                    return null;

                var pressure = GetElementPressure(flatShell.Id, loadCaseName);
                // Both a missing load entry and a NaN average hide the value instead of showing
                // "NaN".
                if (!pressure.HasValue || double.IsNaN(pressure.Value))
                    return null;

                // The value passes through the provider's unit converter and the shared
                // property-unit option, the same as the other formatted values.
                return FEAHelper.FormatPressure(_femDataProvider.UnitConverter, pressure.Value, FEADisplayOptions.PropertyUnitText);
            }
        }

        /// <summary>
        /// Gets whether the pressure property should be visible.
        /// </summary>
        public bool IsPressureVisible
        {
            get { return !string.IsNullOrEmpty(Pressure); }
        }

        /// <summary>
        /// Gets the nodal coordinates of the selected node.
        /// </summary>
        public string NodeCoordinates
        {
            get
            {
                if (_selectedItems.Count != 1 || !(_selectedItems[0] is Node node))
                    return null;
                // The coordinates come from the node itself, but formatting needs the provider's
                // unit converter, so nothing is shown without a model.
                if (_femDataProvider == null)
                    return null;

                var coord = node.Gcoord;
                // An undefined coordinate is treated as absent rather than formatted.
                if (Point3D.IsUndefined(coord))
                    return null;

                return FEAHelper.FormatNodeCoordinates(_femDataProvider.UnitConverter, coord);
            }
        }

        /// <summary>
        /// Gets whether the node coordinates property should be visible.
        /// </summary>
        public bool IsNodeCoordinatesVisible
        {
            get { return !string.IsNullOrEmpty(NodeCoordinates); }
        }

        /// <summary>
        /// Gets the nodal load of the selected node.
        /// </summary>
        public string NodeLoad
        {
            get
            {
                if (_selectedItems.Count != 1 || !(_selectedItems[0] is Node node))
                    return null;
                if (_femDataProvider == null)
                    return null;

                var loadCaseName = _femDataProvider.ViewSpecificSettings?.LoadCaseName;
                if (string.IsNullOrEmpty(loadCaseName))
                    return null;

                // GetNodeLoad returns the magnitude of the node's force vector, not a single
                // component.
                var load = GetNodeLoad(node.Id, loadCaseName);
                if (!load.HasValue)
                    return null;

                return FEAHelper.FormatForce(_femDataProvider.UnitConverter, load.Value, FEADisplayOptions.PropertyUnitText);
            }
        }

        /// <summary>
        /// Gets whether the node load property should be visible.
        /// </summary>
        public bool IsNodeLoadVisible
        {
            get { return !string.IsNullOrEmpty(NodeLoad); }
        }

        /// <summary>
        /// Gets whether result data is available for the selected element or node in the current load case.
        /// </summary>
        public bool AreResultsAvailable
        {
            // This is the shared gate for every result getter below. Because it requires exactly
            // one selected item, those getters can index _selectedItems[0] without a bounds check.
            get
            {
                if (_selectedItems.Count != 1)
                    return false;
                if (_femDataProvider == null || !_femDataProvider.ResultsAvailable)
                    return false;
                // A results-capable provider still shows no results until the view has a load case
                // name selected.
                if (string.IsNullOrEmpty(_femDataProvider.ViewSpecificSettings?.LoadCaseName))
                    return false;

                var loadCase = FEMDataCommands.GetLoadCaseNo(_femDataProvider);
                // Load case number -1 is allowed because IsWorstLoadCase treats -1 as the
                // worst-case view; any other negative number rejects. For example, -2 returns
                // false, while -1 continues to a dictionary lookup keyed by -1.
                if (loadCase < 0 && loadCase != -1)
                    return false;

                // Check if the selected element/node has results
                var item = _selectedItems[0];
                // Each element kind reads a different result table. Shells and trusses read
                // stresses, beams read member forces, and nodes read displacements. Any other
                // element kind has no results.
                if (item is FlatShell || item is Truss)
                    return _femDataProvider.DataSource.ResultContainer.ElementStressByLoadcase.ContainsKey(loadCase);
                if (item is Beam)
                    return _femDataProvider.DataSource.ResultContainer.ElementForcesByLoadcase.ContainsKey(loadCase);

                return item is Node && _femDataProvider.DataSource.ResultContainer.NodeDisplacementsByLoadcase.ContainsKey(loadCase);
            }
        }

        /// <summary>
        /// Gets the display name for the Sigma XX (normal stress tensor, σₓₓ) result.
        /// </summary>
        public string SigmaXXDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementStressSigXX);
        /// <summary>
        /// These names come only from a fixed color case, never from the selection, so
        /// UpdateProperties does not raise them.
        /// </summary>
        public string SigmaYYDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementStressSigYY);
        public string TauXYDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementStressTauXY);
        public string VonMisesStressDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementStressVMises);
        public string AxialForceDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementForceNXX);
        public string ShearForceYDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementForceNXY);
        public string ShearForceZDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementForceNXZ);
        public string BendingMomentYDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementMomentMXY);
        public string BendingMomentZDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.ElementMomentMXZ);
        public string BeamAxialStressDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.BeamStressSigXX);
        public string BeamShearStressYDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.BeamStressTauXY);
        public string BeamShearStressZDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.BeamStressTauXZ);
        public string BeamBendingStressYDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.BeamStressSigBYX);
        public string BeamBendingStressZDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.BeamStressSigBZX);
        public string TrussAxialForceDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.TrussForceNXX);
        public string DisplacementTotalDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementTotal);
        public string DisplacementUxDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementUx);
        public string DisplacementUyDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementUy);
        public string DisplacementUzDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementUz);
        public string DisplacementRxDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementRx);
        public string DisplacementRyDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementRy);
        public string DisplacementRzDisplayName => FEMColorCodeHelper.GetResultDisplayName(FEMModelResultColorCase.NodeDisplacementRz);
        /// <summary>
        /// Tooltips reuse the legend header text for the same color case that the graphics legend
        /// would show.
        /// </summary>
        public string SigmaXXTooltip => GetTooltip(FEMModelResultColorCase.ElementStressSigXX);
        public string SigmaYYTooltip => GetTooltip(FEMModelResultColorCase.ElementStressSigYY);
        public string TauXYTooltip => GetTooltip(FEMModelResultColorCase.ElementStressTauXY);
        public string VonMisesStressTooltip => GetTooltip(FEMModelResultColorCase.ElementStressVMises);
        public string AxialForceTooltip => GetTooltip(FEMModelResultColorCase.ElementForceNXX);
        public string ShearForceYTooltip => GetTooltip(FEMModelResultColorCase.ElementForceNXY);
        public string ShearForceZTooltip => GetTooltip(FEMModelResultColorCase.ElementForceNXZ);
        public string BendingMomentYTooltip => GetTooltip(FEMModelResultColorCase.ElementMomentMXY);
        public string BendingMomentZTooltip => GetTooltip(FEMModelResultColorCase.ElementMomentMXZ);
        public string BeamAxialStressTooltip => GetTooltip(FEMModelResultColorCase.BeamStressSigXX);
        public string BeamShearStressYTooltip => GetTooltip(FEMModelResultColorCase.BeamStressTauXY);
        public string BeamShearStressZTooltip => GetTooltip(FEMModelResultColorCase.BeamStressTauXZ);
        public string BeamBendingStressYTooltip => GetTooltip(FEMModelResultColorCase.BeamStressSigBYX);
        public string BeamBendingStressZTooltip => GetTooltip(FEMModelResultColorCase.BeamStressSigBZX);
        public string TrussAxialForceTooltip => GetTooltip(FEMModelResultColorCase.TrussForceNXX);
        /// <summary>
        /// The translational displacement tooltips are fixed text instead of legend headers. Total
        /// displacement and the rotations have no tooltip property.
        /// </summary>
        public string DisplacementUxTooltip => "Displacement in x-direction (mm)";
        public string DisplacementUyTooltip => "Displacement in y-direction (mm)";
        public string DisplacementUzTooltip => "Displacement in z-direction (mm)";

        /// <summary>
        /// Thin wrapper so each tooltip property names only its color case.
        /// </summary>
        private string GetTooltip(FEMModelResultColorCase colorCase)
        {
            return FEMColorCodeHelper.GetResultLegendHeader(colorCase);
        }

        /// <summary>
        /// Gets the von Mises stress for the selected element.
        /// </summary>
        public string VonMisesStress
        {
            get
            {
                // Each shell and truss stress property differs only in the component it picks and
                // the color case used to look up the worst-case source.
                return GetElementStressWithSource(stress => stress.VonMisesStress, FEMModelResultColorCase.ElementStressVMises);
            }
        }

        /// <summary>
        /// Gets the normal stress σₓₓ for the selected element.
        /// </summary>
        public string SigmaXX
        {
            get
            {
                return GetElementStressWithSource(stress => stress.SigXX, FEMModelResultColorCase.ElementStressSigXX);
            }
        }

        /// <summary>
        /// Gets the normal stress σᵧᵧ for the selected element.
        /// </summary>
        public string SigmaYY
        {
            get
            {
                return GetElementStressWithSource(stress => stress.SigYY, FEMModelResultColorCase.ElementStressSigYY);
            }
        }

        /// <summary>
        /// Gets the shear stress τₓᵧ for the selected element.
        /// </summary>
        public string TauXY
        {
            get
            {
                return GetElementStressWithSource(stress => stress.TauXY, FEMModelResultColorCase.ElementStressTauXY);
            }
        }

        /// <summary>
        /// Gets the axial force for the selected beam (NXX).
        /// </summary>
        public string AxialForce
        {
            get
            {
                // Beam force properties pass both a component selector and a formatter. Forces use
                // FormatForce and moments use FormatMoment, so each value gets its matching unit.
                return GetBeamValueWithSource(force => force.NXX, FEAHelper.FormatForce, FEMModelResultColorCase.ElementForceNXX);
            }
        }

        public string ShearForceY
        {
            get
            {
                return GetBeamValueWithSource(force => force.NXY, FEAHelper.FormatForce, FEMModelResultColorCase.ElementForceNXY);
            }
        }

        public string ShearForceZ
        {
            get
            {
                return GetBeamValueWithSource(force => force.NXZ, FEAHelper.FormatForce, FEMModelResultColorCase.ElementForceNXZ);
            }
        }

        /// <summary>
        /// Gets the bending moment Y for the selected beam (MXY).
        /// </summary>
        public string BendingMomentY
        {
            get
            {
                return GetBeamValueWithSource(force => force.MXY, FEAHelper.FormatMoment, FEMModelResultColorCase.ElementMomentMXY);
            }
        }

        public string BendingMomentZ
        {
            get
            {
                return GetBeamValueWithSource(force => force.MXZ, FEAHelper.FormatMoment, FEMModelResultColorCase.ElementMomentMXZ);
            }
        }

        /// <summary>
        /// Gets the axial stress for the selected beam (Sigma XX).
        /// </summary>
        public string BeamAxialStress
        {
            get
            {
                // Beam stresses are not read from a stored stress table. GetBeamStressWithSource
                // computes them from the beam's member forces for the requested color case.
                return GetBeamStressWithSource(FEMModelResultColorCase.BeamStressSigXX);
            }
        }

        public string BeamShearStressY
        {
            get
            {
                return GetBeamStressWithSource(FEMModelResultColorCase.BeamStressTauXY);
            }
        }

        public string BeamShearStressZ
        {
            get
            {
                return GetBeamStressWithSource(FEMModelResultColorCase.BeamStressTauXZ);
            }
        }

        public string BeamBendingStressY
        {
            get
            {
                return GetBeamStressWithSource(FEMModelResultColorCase.BeamStressSigBYX);
            }
        }

        public string BeamBendingStressZ
        {
            get
            {
                return GetBeamStressWithSource(FEMModelResultColorCase.BeamStressSigBZX);
            }
        }

        /// <summary>
        /// Gets the axial force for the selected truss element, derived from its σₓₓ stress.
        /// </summary>
        public string TrussAxialForce
        {
            get
            {
                // Passing AreResultsAvailable guarantees one selected item and a provider with
                // results, so the indexing and the provider dereferences below cannot hit an empty
                // list or a null provider.
                if (!AreResultsAvailable || !(_selectedItems[0] is Truss truss))
                    return null;

                // Check for valid area
                if (truss.Gbeamg == null || truss.Gbeamg.Area <= 0)
                    return null;

                // Truss force is derived from the stored element stress table, not from the member
                // force table that beams use.
                var loadCaseNo = FEMDataCommands.GetLoadCaseNo(_femDataProvider);
                if (!_femDataProvider.DataSource.ResultContainer.ElementStressByLoadcase.TryGetValue(loadCaseNo, out var sigmaResults))
                    return null;

                // Linear search by id. If several results share an id, the first one wins.
                var sigmaResult = sigmaResults.FirstOrDefault(r => r.Element.Id == truss.Id);
                if (sigmaResult?.Stress == null)
                    return null;

                // ElementStress.GetNXX converts this truss's σxx into an axial force.
                var forceValue = ElementStress.GetNXX(truss, sigmaResult.Stress.SigXX);
                // The worst-case source is looked up under the truss stress color case because the
                // force is derived from the σxx result.
                return FEAHelper.AppendWorstCaseSource(FEAHelper.FormatForce(_femDataProvider.UnitConverter, forceValue, FEADisplayOptions.PropertyUnitText),
                    IsWorstLoadCase,
                    sigmaResult.SourceLoadCaseByComponent,
                    FEMModelResultColorCase.TrussStressSigXX,
                    _femDataProvider.DataSource.LoadContainer,
                    true);
            }
        }

        /// <summary>
        /// Gets whether the current view is the worst-load-case view.
        /// </summary>
        public bool IsWorstLoadCase
        {
            get
            {
                // Copies the field once so the null check and the lookup use the same provider.
                var provider = _femDataProvider;
                if (provider == null)
                    return false;
                // -1 is the load case number that marks the worst-load-case view.
                // AreResultsAvailable also accepts that number explicitly.
                return FEMDataCommands.GetLoadCaseNo(provider) == -1;
            }
        }

        /// <summary>
        /// Gets whether the flat shell results should be visible.
        /// </summary>
        public bool AreFlatShellResultsVisible
        {
            // The && short-circuits, so _selectedItems[0] is read only after AreResultsAvailable
            // has confirmed a single item.
            get { return AreResultsAvailable && _selectedItems[0] is FlatShell; }
        }

        /// <summary>
        /// Gets whether the truss results should be visible.
        /// </summary>
        public bool AreTrussResultsVisible
        {
            get { return AreResultsAvailable && _selectedItems[0] is Truss; }
        }

        /// <summary>
        /// Gets whether the beam results should be visible.
        /// </summary>
        public bool AreBeamResultsVisible
        {
            get { return AreResultsAvailable && _selectedItems[0] is Beam; }
        }

        /// <summary>
        /// Gets whether the node displacement properties should be visible.
        /// </summary>
        public bool AreNodeDisplacementsVisible
        {
            get { return AreResultsAvailable && _selectedItems[0] is Node; }
        }

        /// <summary>
        /// Gets the total displacement for the selected node.
        /// </summary>
        public string DisplacementTotal
        {
            get
            {
                // Translational components go through the length formatter and rotations through
                // the angle formatter. Both helpers share the lookup in GetNodeDisplacementResult.
                return GetNodeDisplacementMM(disp => disp.Total, FEMModelResultColorCase.NodeDisplacementTotal);
            }
        }

        public string DisplacementUx
        {
            get
            {
                return GetNodeDisplacementMM(disp => disp.Ux, FEMModelResultColorCase.NodeDisplacementUx);
            }
        }

        public string DisplacementUy
        {
            get
            {
                return GetNodeDisplacementMM(disp => disp.Uy, FEMModelResultColorCase.NodeDisplacementUy);
            }
        }

        public string DisplacementUz
        {
            get
            {
                return GetNodeDisplacementMM(disp => disp.Uz, FEMModelResultColorCase.NodeDisplacementUz);
            }
        }

        public string DisplacementRx
        {
            get
            {
                return GetNodeDisplacementRad(disp => disp.Rx, FEMModelResultColorCase.NodeDisplacementRx);
            }
        }

        public string DisplacementRy
        {
            get
            {
                return GetNodeDisplacementRad(disp => disp.Ry, FEMModelResultColorCase.NodeDisplacementRy);
            }
        }

        public string DisplacementRz
        {
            get
            {
                return GetNodeDisplacementRad(disp => disp.Rz, FEMModelResultColorCase.NodeDisplacementRz);
            }
        }

        /// <summary>
        /// Gets whether element properties section should be visible.
        /// </summary>
        public bool IsElementPropertiesVisible
        {
            // The element properties section and the node id row use the same test, so they always
            // appear together.
            get { return _selectedItems.Count == 1 && _selectedItems[0] is Element; }
        }

        /// <summary>
        /// Gets node ids for the selected element.
        /// </summary>
        public string NodeIds
        {
            get
            {
                if (_selectedItems.Count == 1 && _selectedItems[0] is Element element && element.Nodes != null)
                {
                    // Lists node ids in the element's own order, for example "12, 13, 27". An
                    // element whose Nodes is null shows nothing.
                    return string.Join(", ", element.Nodes.Select(n => n.Id));
                }
                return null;
            }
        }

        /// <summary>
        /// Gets whether node ids should be visible.
        /// </summary>
        public bool IsNodeIdsVisible
        {
            get { return _selectedItems.Count == 1 && _selectedItems[0] is Element; }
        }

        /// <summary>
        /// Gets whether a single element is selected.
        /// </summary>
        public bool IsSingleElementSelected
        {
            // Counts items of either kind, so one selected node also makes this true.
            get { return _selectedItems.Count == 1; }
        }

        /// <summary>
        /// Gets whether multiple elements are selected.
        /// </summary>
        public bool IsMultipleElementsSelected
        {
            get { return _selectedItems.Count > 1; }
        }

        /// <summary>
        /// Gets the count of selected elements.
        /// </summary>
        public int SelectedElementCount
        {
            get { return _selectedItems.Count; }
        }

        /// <summary>
        /// Gets whether any selection exists.
        /// </summary>
        public bool HasSelection
        {
            get { return _selectedItems.Count > 0; }
        }

        /// <summary>
        /// Runs for each SelectionChanged message. A null message is ignored.
        /// </summary>
        private void OnSelectionChanged(SelectionChanged selectionMessage)
        {
            if (selectionMessage == null)
                return;

            var newSelection = GetItemsFromMessage(selectionMessage);

            // An unchanged selection raises nothing and does not re-activate the tab, so repeated
            // identical messages stay quiet.
            if (!AreCollectionsEqual(_selectedItems, newSelection))
            {
                _selectedItems = newSelection;
                // UpdateProperties also assigns ElementInfo. The assignments below run afterwards,
                // so their text is what remains. For a single beam, for example, the panel ends
                // with "Beam selected" rather than the element-and-id form.
                UpdateProperties();

                if (newSelection.Count == 0)
                {
                    ElementInfo = "No FEM element or node selected";
                }
                else if (newSelection.Count == 1)
                {
                    var item = newSelection[0];
                    if (item is Node)
                        ElementInfo = "Node selected";
                    else if (item is Element)
                        ElementInfo = item.GetType().Name + " selected";
                    else
                        ElementInfo = "Item selected";
                }
                else
                {
                    ElementInfo = $"{newSelection.Count} items selected";
                }

                // An empty selection updates the panel but does not bring its tab forward.
                if (newSelection.Count > 0)
                {
                    ActivateElementsTab();
                }
            }
        }

        /// <summary>
        /// Normalises the message payload into a list of elements and nodes. Anything else in the
        /// payload is dropped, so an unrecognised payload yields an empty list and clears the
        /// selection.
        /// </summary>
        private List<object> GetItemsFromMessage(SelectionChanged message)
        {
            var result = new List<object>();
            object selected = message.Selected;

            // FEM selection wrappers are unwrapped first so the type checks below see the
            // underlying object.
            if (selected is IFEMSelection femSelection)
            {
                selected = femSelection.SelectedFEMObject;
            }

            if (selected is Element element)
            {
                result.Add(element);
            }
            else if (selected is Node node)
            {
                result.Add(node);
            }
            else if (selected is IEnumerable<object> list)
            {
                foreach (var item in list)
                {
                    if (item is Element el)
                        result.Add(el);
                    else if (item is Node nd)
                        result.Add(nd);
                }
            }

            return result;
        }

        /// <summary>
        /// The count comparison is a quick exit. SequenceEqual then compares item by item with
        /// default equality, so the same items in a different order count as a change.
        /// </summary>
        private bool AreCollectionsEqual(List<object> list1, List<object> list2)
        {
            if (list1.Count != list2.Count) return false;
            return list1.SequenceEqual(list2);
        }

        /// <summary>
        /// Raises every selection-dependent property, including the model-dependent ones, because a
        /// new selection changes their values even when the model is the same.
        /// </summary>
        private void UpdateProperties()
        {
            // Update selection properties
            RaisePropertyChanged(nameof(SelectedItems));
            RaisePropertyChanged(nameof(SelectedElements));
            RaisePropertyChanged(nameof(SelectedNodes));

            // Update element properties
            RaisePropertyChanged(nameof(ElementId));
            // ElementId, ElementType and the other getters compute their values on read, so
            // raising the names is enough for bindings to fetch fresh values.
            RaisePropertyChanged(nameof(ElementType));
            RaisePropertyChanged(nameof(ElementSubType));
            RaisePropertyChanged(nameof(Thickness));
            RaisePropertyChanged(nameof(IsThicknessVisible));
            RaisePropertyChanged(nameof(TrussArea));
            RaisePropertyChanged(nameof(IsTrussAreaVisible));

            // Update visibility properties
            RaisePropertyChanged(nameof(IsElementPropertiesVisible));
            RaisePropertyChanged(nameof(NodeIds));
            RaisePropertyChanged(nameof(IsNodeIdsVisible));
            RaisePropertyChanged(nameof(IsSingleElementSelected));
            RaisePropertyChanged(nameof(IsMultipleElementsSelected));
            RaisePropertyChanged(nameof(SelectedElementCount));
            RaisePropertyChanged(nameof(HasSelection));
            RaiseModelDependentPropertiesChanged();

            // Update element info text
            if (_selectedItems.Count == 0)
            {
                ElementInfo = "No element or node selected";
            }
            else if (_selectedItems.Count == 1)
            {
                var item = _selectedItems[0];
                if (item is Element elem)
                    ElementInfo = $"Element {elem.Id} ({ElementType})";
                else if (item is Node node)
                    ElementInfo = $"Node {node.Id}";
                else
                    ElementInfo = "Item selected";
            }
            else
            {
                ElementInfo = $"{_selectedItems.Count} items selected";
            }
        }

        /// <summary>
        /// Kept separate so OnFEAModelChanged can refresh only the values that read
        /// _femDataProvider, without touching the pure selection properties.
        /// </summary>
        private void RaiseModelDependentPropertiesChanged()
        {
            RaisePropertyChanged(nameof(Material));
            RaisePropertyChanged(nameof(IsMaterialVisible));
            RaisePropertyChanged(nameof(CrossSection));
            RaisePropertyChanged(nameof(IsCrossSectionVisible));
            RaisePropertyChanged(nameof(Pressure));
            RaisePropertyChanged(nameof(IsPressureVisible));
            RaisePropertyChanged(nameof(NodeCoordinates));
            RaisePropertyChanged(nameof(IsNodeCoordinatesVisible));
            RaisePropertyChanged(nameof(NodeLoad));
            RaisePropertyChanged(nameof(IsNodeLoadVisible));
            RaisePropertyChanged(nameof(AreResultsAvailable));
            RaisePropertyChanged(nameof(AreFlatShellResultsVisible));
            RaisePropertyChanged(nameof(AreTrussResultsVisible));
            RaisePropertyChanged(nameof(AreBeamResultsVisible));
            RaisePropertyChanged(nameof(AreNodeDisplacementsVisible));
            RaisePropertyChanged(nameof(VonMisesStress));
            RaisePropertyChanged(nameof(SigmaXX));
            RaisePropertyChanged(nameof(SigmaYY));
            RaisePropertyChanged(nameof(TauXY));
            RaisePropertyChanged(nameof(TrussAxialForce));
            RaisePropertyChanged(nameof(AxialForce));
            RaisePropertyChanged(nameof(ShearForceY));
            RaisePropertyChanged(nameof(ShearForceZ));
            RaisePropertyChanged(nameof(BendingMomentY));
            RaisePropertyChanged(nameof(BendingMomentZ));
            RaisePropertyChanged(nameof(BeamAxialStress));
            RaisePropertyChanged(nameof(BeamShearStressY));
            RaisePropertyChanged(nameof(BeamShearStressZ));
            RaisePropertyChanged(nameof(BeamBendingStressY));
            RaisePropertyChanged(nameof(BeamBendingStressZ));
            RaisePropertyChanged(nameof(DisplacementTotal));
            RaisePropertyChanged(nameof(DisplacementUx));
            RaisePropertyChanged(nameof(DisplacementUy));
            RaisePropertyChanged(nameof(DisplacementUz));
            RaisePropertyChanged(nameof(DisplacementRx));
            RaisePropertyChanged(nameof(DisplacementRy));
            RaisePropertyChanged(nameof(DisplacementRz));
        }

        private void OnFEAModelChanged(FEAModelChanged modelMessage)
        {
            // Forwards the provider, or null when the message or its provider is missing. The
            // lifetime wrapper's callback is what updates _femDataProvider.
            _femDataProviderLifetime.Set(modelMessage?.FemDataProvider);

            // Refresh any currently selected element's properties now that the model (including
            // load cases) is available - initial selection may have been delivered before the model existed.
            if (modelMessage?.FemDataProvider != null && _selectedItems.Count == 1)
            {
                // Only a single selection has model-dependent values, since every such getter
                // requires exactly one item, so other selections need no refresh here.
                RaiseModelDependentPropertiesChanged();
            }
        }

        /// <summary>
        /// Resolves the load case name to its number, takes that case's element load records, and
        /// averages the Rload components of the first record whose Elno matches. For example,
        /// components 10, 20 and 30 give 20. A missing name, case or record returns null.
        /// </summary>
        private double? GetElementPressure(int elementId, string loadCaseName)
        {
            if (_femDataProvider?.DataSource?.LoadContainer == null)
                return null;

            var loadContainer = _femDataProvider.DataSource.LoadContainer;
            if (!loadContainer.LoadCasesByName.ContainsKey(loadCaseName))
                return null;

            var loadCaseNo = loadContainer.LoadCasesByName[loadCaseName];
            if (!loadContainer.BeuslosByLoadCase.ContainsKey(loadCaseNo))
                return null;

            var beuslos = loadContainer.BeuslosByLoadCase[loadCaseNo];
            var beuslo = beuslos.FirstOrDefault(b => b.Elno == elementId);
            if (beuslo == null)
                return null;

            // Calculate average pressure from the load components
            int count = 0;
            double sum = 0;
            foreach (var p in beuslo.Rload)
            {
                sum += p;
                count++;
            }
            // An Rload with no components returns null instead of dividing by zero.
            return count > 0 ? sum / count : (double?)null;
        }

        /// <summary>
        /// Resolves the named load case the same way as GetElementPressure, then finds the first
        /// nodal load record whose Nodeno matches.
        /// </summary>
        private double? GetNodeLoad(int nodeId, string loadCaseName)
        {
            if (_femDataProvider?.DataSource?.LoadContainer == null)
                return null;

            var loadContainer = _femDataProvider.DataSource.LoadContainer;
            if (!loadContainer.LoadCasesByName.ContainsKey(loadCaseName))
                return null;

            var loadCaseNo = loadContainer.LoadCasesByName[loadCaseName];
            if (!loadContainer.BnloadsByLoadCase.ContainsKey(loadCaseNo))
                return null;

            var bnloads = loadContainer.BnloadsByLoadCase[loadCaseNo];
            var bnload = bnloads.FirstOrDefault(b => b.Nodeno == nodeId);
            if (bnload == null)
                return null;

            // Calculate force magnitude
            var forceVector = new Vector3D(bnload.Rload[0], bnload.Rload[1], bnload.Rload[2]);
            // Uses the first three Rload entries as x, y and z and returns their length, so the
            // record must have at least three entries. For example, (3, 4, 0) gives 5.
            return forceVector.Length;
        }

        /// <summary>
        /// Gets node displacements formatted as lengths, including worst case source.
        /// </summary>
        private string GetNodeDisplacementMM(Func<NodeDisplacement, double> selector, FEMModelResultColorCase colorCase)
        {
            // A null result covers no results, no table for the load case, or no entry for this
            // node. Otherwise the value is formatted as a length and any worst-case source is
            // appended.
            var result = GetNodeDisplacementResult();
            if (result == null) return null;
            return FEAHelper.AppendWorstCaseSource(
                FEAHelper.FormatNodeDisplacement(_femDataProvider.UnitConverter,
                    selector(result.Displacement), FEADisplayOptions.PropertyUnitText),
                IsWorstLoadCase, result.SourceLoadCaseByComponent, colorCase, _femDataProvider.DataSource.LoadContainer, true);
        }

        /// <summary>
        /// Gets node rotations formatted as angles, including worst case source.
        /// </summary>
        private string GetNodeDisplacementRad(Func<NodeDisplacement, double> selector, FEMModelResultColorCase colorCase)
        {
            // Same path as the length version, but the selected rotation component goes through
            // the angle formatter.
            var result = GetNodeDisplacementResult();
            if (result == null) return null;
            return FEAHelper.AppendWorstCaseSource(
                FEAHelper.FormatNodeRotation(_femDataProvider.UnitConverter,
                    selector(result.Displacement), FEADisplayOptions.PropertyUnitText),
                IsWorstLoadCase, result.SourceLoadCaseByComponent, colorCase, _femDataProvider.DataSource.LoadContainer, true);
        }

        /// <summary>
        /// Shared lookup for all seven displacement properties, keyed by the current load case
        /// number and the selected node's id.
        /// </summary>
        private NodeDisplacementResult GetNodeDisplacementResult()
        {
            if (!AreResultsAvailable || !(_selectedItems[0] is Node node))
                return null;

            var loadCaseNo = FEMDataCommands.GetLoadCaseNo(_femDataProvider);
            if (!_femDataProvider.DataSource.ResultContainer.NodeDisplacementsByLoadcase.TryGetValue(loadCaseNo,
                out var dispResults))
                return null;

            // Returns the first result whose node id matches, or null when the node has no entry
            // for this load case.
            return dispResults.FirstOrDefault(r => r.Node.Id == node.Id);
        }

        /// <summary>
        /// Gets stress for shell and truss elements, including worst case source.
        /// </summary>
        private string GetElementStressWithSource(Func<ElementStress, double> stressSelector,
            FEMModelResultColorCase colorCase)
        {
            // Restricts stress lookup to shells and trusses. Beams take their stresses from member
            // forces instead.
            if (!AreResultsAvailable ||
                (!(_selectedItems[0] is FlatShell) && !(_selectedItems[0] is Truss)))
                return null;

            if (!(_selectedItems[0] is Element element))
                return null;

            // The load case number is fetched again on each call, so a change of load case needs
            // only a property refresh, not a new selection.
            var loadCaseNo = FEMDataCommands.GetLoadCaseNo(_femDataProvider);
            if (!_femDataProvider.DataSource.ResultContainer.ElementStressByLoadcase.TryGetValue(loadCaseNo,
                out var sigmaResults))
                return null;

            var sigmaResult = sigmaResults.FirstOrDefault(r => r.Element.Id == element.Id);
            if (sigmaResult?.Stress == null)
                return null;

            return FEAHelper.AppendWorstCaseSource(
                FEAHelper.FormatStress(_femDataProvider.UnitConverter,
                    stressSelector(sigmaResult.Stress), FEADisplayOptions.PropertyUnitText),
                IsWorstLoadCase, sigmaResult.SourceLoadCaseByComponent, colorCase, _femDataProvider.DataSource.LoadContainer, true);
        }

        /// <summary>
        /// Gets beam member force or moment, including worst case source.
        /// </summary>
        private string GetBeamValueWithSource(Func<ElementForce, double> selector,
            Func<FEMUnitConverter, double, bool, string> formatter,
            FEMModelResultColorCase colorCase)
        {
            // Only a single Beam passes. The member force table is keyed by load case number and
            // holds one result per element.
            if (!AreResultsAvailable || !(_selectedItems[0] is Beam beam))
                return null;

            var loadCaseNo = FEMDataCommands.GetLoadCaseNo(_femDataProvider);
            if (!_femDataProvider.DataSource.ResultContainer.ElementForcesByLoadcase.TryGetValue(loadCaseNo,
                out var forceResults))
                return null;

            var forceResult = forceResults.FirstOrDefault(r => r.Element.Id == beam.Id);
            if (forceResult?.Force == null)
                return null;

            // The formatter supplied by the caller decides whether the value is shown as a force
            // or as a moment.
            return FEAHelper.AppendWorstCaseSource(
                formatter(_femDataProvider.UnitConverter,
                    selector(forceResult.Force), FEADisplayOptions.PropertyUnitText), IsWorstLoadCase, forceResult.SourceLoadCaseByComponent, colorCase,
                _femDataProvider.DataSource.LoadContainer, true);
        }

        /// <summary>
        /// Gets beam stress derived from the beam member forces, including worst case source.
        /// </summary>
        private string GetBeamStressWithSource(FEMModelResultColorCase colorCase)
        {
            // Uses the same member force result as GetBeamValueWithSource but computes a stress
            // from it for the given color case.
            if (!AreResultsAvailable || !(_selectedItems[0] is Beam beam))
                return null;

            var loadCaseNo = FEMDataCommands.GetLoadCaseNo(_femDataProvider);
            if (!_femDataProvider.DataSource.ResultContainer.ElementForcesByLoadcase.TryGetValue(loadCaseNo,
                out var forceResults))
                return null;

            var forceResult = forceResults.FirstOrDefault(r => r.Element.Id == beam.Id);
            if (forceResult?.Force == null)
                return null;

            // The worst-case source map belongs to the force result, so the stress color case is
            // converted with ToForceColorCase before the source lookup.
            return FEAHelper.AppendWorstCaseSource(
                FEAHelper.FormatStress(_femDataProvider.UnitConverter,
                    forceResult.Force.GetBeamStress(colorCase, beam), FEADisplayOptions.PropertyUnitText),
                IsWorstLoadCase, forceResult.SourceLoadCaseByComponent,
                ElementForce.ToForceColorCase(colorCase), _femDataProvider.DataSource.LoadContainer, true);
        }

        /// <summary>
        /// Resolves the dock service on each call instead of caching it. Any exception is swallowed
        /// so that a selection change never fails because of the docking layer.
        /// </summary>
        private void ActivateElementsTab()
        {
            try
            {
                var dockDialogService = ServiceContainer.Current.Resolve<IDockDialogService>();
                if (dockDialogService != null)
                {
                    dockDialogService.ActivateWindowByName(FEMPropertiesView.TabName, false);
                }
            }
            catch
            {
                // Ignore if dock window service is not available
            }
        }

        /// <summary>
        /// Null-conditional calls cover the case where no aggregator was resolved and no
        /// subscriptions exist. Passing null to the lifetime wrapper releases the current provider
        /// through the same path as a model change.
        /// </summary>
        public void Dispose()
        {
            _eventAggregator?.Unsubscribe(_selectionChangedToken);
            _eventAggregator?.Unsubscribe(_feaModelChangedToken);
            _femDataProviderLifetime.Set(null);
        }
    }
}
