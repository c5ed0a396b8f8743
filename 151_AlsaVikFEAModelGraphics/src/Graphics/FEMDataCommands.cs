using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.SurfaceGeometry.Graphics;
using GALDALOR.Commons.SurfaceGeometry.Graphics.ViewCases;
using GALDALOR.Belvara.Commons.ApplicationCore;
using AlsaVik.FEAModelGraphics.NET10;
using AlsaVik.FEAModelGraphics.Helper;
using AlsaVik.FEAModelGraphics.ViewModel;
using AlsaVik.FEAModelGraphics.Views;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Messages;

namespace AlsaVik.FEAModelGraphics.Graphics
{
   /// <summary>
   /// Static methods with commands to manage the contents of the FEM view.
   /// </summary>
   static internal class FEMDataCommands
   {
      // --------------------------------------------------------------------------
      #region internal API

      /// <summary> Value of load case name for the worst-case result. </summary>
      internal const string WorstCaseLoadCaseName = "Worst case";

      // --------------------------------------------
      internal static PanelViewModeEnum GetSelectedViewCase(this FEMDataProvider femDataProvider)
      {
         // A null provider or graphics that are not ready give Unknown, so callers can query
         // before the 3D view exists.
         if ((femDataProvider == null) || !femDataProvider.IsGraphicsReady())
            return PanelViewModeEnum.Unknown;

         return ViewCaseHelper.GetPanelMode(femDataProvider.FEAView3D.DisplayContext.SelectedViewCase);
      }

      // --------------------------------------------
      internal static int GetLoadCaseNo(this FEMDataProvider femDataProvider, string loadcaseName)
      {
         // This returns -2 for an empty name or one not in the load container. -2 stays distinct
         // from -1, which is the id given to the worst-case entry in ComputeWorstCase.
         if (string.IsNullOrEmpty(loadcaseName) ||
             !femDataProvider.DataSource.LoadContainer.LoadCasesByName.ContainsKey(loadcaseName))
            return -2;

         return femDataProvider.DataSource.LoadContainer.LoadCasesByName[loadcaseName];
      }

      internal static int GetLoadCaseNo(this FEMDataProvider femDataProvider)
      {
         // The null-conditional only shields reading the settings. With a null provider the name
         // passed on is null, and the overload then returns -2 only if it does not touch the
         // provider first; the null name is checked before the provider is used.
         return femDataProvider.GetLoadCaseNo(femDataProvider?.ViewSpecificSettings.LoadCaseName);
      }      
      #endregion

      // --------------------------------------------------------------------------
      #region External API for commands

      /// <summary> Clear all color cases. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNoColorCase(FEMDataProvider femDataProvider)
      {
         FEMColorPlotDataChanged plotData = new FEMColorPlotDataChanged
         {
            ColorCase = FEMModelColorCase.None,
            ResultColorCase = FEMModelResultColorCase.None
         };

         // The settings are kept in step with the plot data sent to the view, so labels refreshed
         // afterwards use the cleared state.
         femDataProvider.ViewSpecificSettings.CurrentMeshColorCase = FEMModelColorCase.None;
         femDataProvider.ViewSpecificSettings.CurrentResultColorCase = FEMModelResultColorCase.None;

         femDataProvider.FEAView3D.OnColorPlotDataChanged(plotData);
         femDataProvider.RefreshLabels();
      }

      // --------------------------------------------
      private static void ShowMappedScalarResultId(FEMDataProvider femDataProvider, FEMModelColorCase colorCase, bool enabled)
      {
         // Elementwise results
         FEMColorPlotDataChanged plotData = new FEMColorPlotDataChanged
         {
            ColorCase = enabled ? colorCase : FEMModelColorCase.None,
            ResultColorCase = FEMModelResultColorCase.None,
            PlottedPropertyName = FEMColorCodeHelper.GetMeshLegendHeader(colorCase)
         };

         // Disabling any mesh plot falls back to None rather than restoring an earlier plot. The
         // legend header is still derived from the requested case even when disabled.
         femDataProvider.ViewSpecificSettings.CurrentMeshColorCase = enabled ? colorCase : FEMModelColorCase.None;
         femDataProvider.ViewSpecificSettings.CurrentResultColorCase = FEMModelResultColorCase.None;

         femDataProvider.FEAView3D.OnColorPlotDataChanged(plotData);
         femDataProvider.RefreshLabels();
      }

      // --------------------------------------------
      /// <summary> Show/hide the element type color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementType(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowMappedScalarResultId(femDataProvider, FEMModelColorCase.ElementType, enabled);
      }

      /// <summary> Show/hide the material color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowMaterialColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowMappedScalarResultId(femDataProvider, FEMModelColorCase.Material, enabled);
      }

      /// <summary> Show/hide the thickness color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowThicknessColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowMappedScalarResultId(femDataProvider, FEMModelColorCase.Thickness, enabled);
      }

      /// <summary> Show/hide the thickness &amp; material color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowThicknessMaterialColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowMappedScalarResultId(femDataProvider, FEMModelColorCase.ThicknessAndMaterial, enabled);
      }

      /// <summary> Show/hide the section color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowSectionColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowMappedScalarResultId(femDataProvider, FEMModelColorCase.Section, enabled);
      }

      /// <summary> Show/hide the section &amp; material color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowSectionMaterialColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowMappedScalarResultId(femDataProvider, FEMModelColorCase.SectionAndMaterial, enabled);
      }

      // --------------------------------------------

      /// <summary> Show/hide the specified scalar result color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowScalarResult(FEMDataProvider femDataProvider, FEMModelResultColorCase colorCase, bool enabled)
      {
         // Without a current load case there is no result set to plot, so the call does nothing.
         // The existing colour plot and settings stay as they were.
         if (string.IsNullOrEmpty(femDataProvider.ViewSpecificSettings.LoadCaseName))
            return;

         // A result plot and a mesh-property plot are exclusive. The mesh colour case is always
         // cleared here, just as ShowMappedScalarResultId always clears the result colour case.
         FEMColorPlotDataChanged plotData = new FEMColorPlotDataChanged
         {
            ColorCase = FEMModelColorCase.None,
            ResultColorCase = enabled ? colorCase : FEMModelResultColorCase.None,
            PlottedPropertyName = FEMColorCodeHelper.GetResultLegendHeader(colorCase)
         };

         // The view settings are written before the view is notified, so code reacting to the
         // change sees the new colour cases.
         femDataProvider.ViewSpecificSettings.CurrentMeshColorCase = FEMModelColorCase.None;
         femDataProvider.ViewSpecificSettings.CurrentResultColorCase = enabled ? colorCase : FEMModelResultColorCase.None;

         femDataProvider.FEAView3D.OnColorPlotDataChanged(plotData);
         femDataProvider.RefreshLabels();
      }

      /// <summary> Show/hide the element Stress Mises color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementStressVMisesColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementStressVMises, enabled);
      }

      /// <summary> Show/hide the element Stress SigXX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementStressSigXXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementStressSigXX, enabled);
      }

      /// <summary> Show/hide the element Stress SigYY color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementStressSigYYColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementStressSigYY, enabled);
      }

      /// <summary> Show/hide the element Stress TauXY color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementStressTauXYColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementStressTauXY, enabled);
      }

      /// <summary> Show/hide the element Force NXX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementForceNXXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementForceNXX, enabled);
      }

      /// <summary> Show/hide the element Force NXY color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementForceNXYColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementForceNXY, enabled);
      }

      /// <summary> Show/hide the element Force NXZ color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementForceNXZColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementForceNXZ, enabled);
      }

      /// <summary> Show/hide the element Moment MXY color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementMomentMXYColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementMomentMXY, enabled);
      }

      /// <summary> Show/hide the element Moment MXZ color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowElementMomentMXZColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.ElementMomentMXZ, enabled);
      }

      // --------------------------------------------
      /// <summary> Show/hide the beam Stress SigXX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowBeamStressSigXXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.BeamStressSigXX, enabled);
      }

      /// <summary> Show/hide the beam Stress TauXY color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowBeamStressTauXYColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.BeamStressTauXY, enabled);
      }

      /// <summary> Show/hide the beam Stress TauXZ color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowBeamStressTauXZColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.BeamStressTauXZ, enabled);
      }

      /// <summary> Show/hide the beam Stress SigBYX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowBeamStressSigBYXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.BeamStressSigBYX, enabled);
      }

      /// <summary> Show/hide the beam Stress SigBZX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowBeamStressSigBZXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.BeamStressSigBZX, enabled);
      }

      // --------------------------------------------
      /// <summary> Show/hide the truss Stress SigXX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowTrussStressSigXXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.TrussStressSigXX, enabled);
      }

      /// <summary> Show/hide the truss Force NXX color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowTrussForceNXXColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.TrussForceNXX, enabled);
      }

      // --------------------------------------------
      /// <summary> Show/hide the node total displacement color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementTotalColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementTotal, enabled);
      }

      /// <summary> Show/hide the node displacement Ux color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementUxColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementUx, enabled);
      }

      /// <summary> Show/hide the node displacement Uy color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementUyColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementUy, enabled);
      }

      /// <summary> Show/hide the node displacement Uz color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementUzColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementUz, enabled);
      }

      /// <summary> Show/hide the node rotation Rx color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementRxColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementRx, enabled);
      }

      /// <summary> Show/hide the node rotation Ry color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementRyColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementRy, enabled);
      }

      /// <summary> Show/hide the node rotation Rz color plot. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowNodeDisplacementRzColors(FEMDataProvider femDataProvider, bool enabled)
      {
         ShowScalarResult(femDataProvider, FEMModelResultColorCase.NodeDisplacementRz, enabled);
      }

      // --------------------------------------------
      /// <summary> Show/hide model with displayed displacements </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowDisplacementResult(FEMDataProvider femDataProvider, int lcNo, bool enabled, bool updateView = true)
      {
         if (enabled && femDataProvider.UnstructModelFacade != null)
         {
            if (!femDataProvider.UnstructModelFacade.DisplacementResultManager.IsLoadCaseApplied(lcNo))
            {
               // Applying a load case's displacements only when the manager reports it is not yet
               // applied keeps repeated toggles of the same case from re-applying the field. The
               // scale reset and the visualization update below run only on this first
               // application.
               femDataProvider.UnstructModelFacade.ApplyDisplacementForLoadCase(lcNo, femDataProvider.DataSource, femDataProvider.UnitConverter);

               // reset the scale factor to enforce its recomputation
               // (some scale factors are computed relative to the current scale; if the previous scale is too small,
               // we may end up with a visible but extremely small displacement)
               femDataProvider.UnstructModelFacade.DisplacementScaleFactor = 1.0;
               femDataProvider.UnstructModelFacade.UnstructModel?.updateVisualization();
            }

            int dispResultId = femDataProvider.UnstructModelFacade.DisplacementResultManager.GetDisplacementResultId();
            femDataProvider.UnstructModelFacade.DisplacementResultId = dispResultId;
            // The scale factor is computed after the result id is set and after any reset to 1.0
            // above. Some factors are relative to the current scale, so computing them before the
            // reset could carry over a tiny previous scale.
            double scaleFactor = FEAHelper.GetDisplacementScaleFactor(femDataProvider, lcNo);
            femDataProvider.UnstructModelFacade.DisplacementScaleFactor = scaleFactor;
         }
         else if (femDataProvider.UnstructModelFacade != null)
         {
            // A result id of -1 turns off the deformed display. Without a facade there is no
            // deformed display to turn off.
            femDataProvider.UnstructModelFacade.DisplacementResultId = -1;
         }

         // With updateView false, only the facade changes. The stored setting and the view refresh
         // are left to the caller, which lets several toggles be batched before one refresh.
         if (updateView)
         {
            femDataProvider.ViewSpecificSettings.DisplacementResultVisible = enabled;
            femDataProvider.UpdateViewAfterUnstructModelChanged();
         }
      }

      /// <summary> Show/hide wireframes of undeformed unstructured model (inside deformed model). </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowUndeformedWireframe(FEMDataProvider femDataProvider, bool enabled, bool updateView = true)
      {
         femDataProvider.UnstructModelFacade.ShowUndeformedModel = enabled;
         if (updateView)
         {
            femDataProvider.ViewSpecificSettings.UndeformedWireframeVisible = enabled;
            femDataProvider.UpdateViewAfterUnstructModelChanged();
         }
      }

      /// <summary> Show/hide the outline mesh. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowMesh(FEMDataProvider femDataProvider, bool enabled, bool updateView = true)
      {
         femDataProvider.UnstructModelFacade.ShowMesh = enabled;
         if (updateView)
         {
            femDataProvider.ViewSpecificSettings.MeshVisible = enabled;
            femDataProvider.UpdateViewAfterUnstructModelChanged();
         }
      }

      /// <summary> Show/hide the beams. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowBeams(FEMDataProvider femDataProvider, bool enabled, bool updateView = true)
      {
         femDataProvider.UnstructModelFacade.AreBeamsVisible = enabled;
         if (updateView)
         {
            femDataProvider.ViewSpecificSettings.BeamsVisible = enabled;
            femDataProvider.UpdateViewAfterUnstructModelChanged();
            // Beam visibility affects the load-case graphics as well as the model, so those
            // graphics are refreshed after the model view has been updated.
            femDataProvider.RefreshLoadcaseGraphics();
         }
      }

      /// <summary> Show/hide the trusses. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowTrusses(FEMDataProvider femDataProvider, bool enabled, bool updateView = true)
      {
         femDataProvider.UnstructModelFacade.AreTrussesVisible = enabled;
         if (updateView)
         {
            femDataProvider.ViewSpecificSettings.TrussesVisible = enabled;
            femDataProvider.UpdateViewAfterUnstructModelChanged();
            femDataProvider.RefreshLoadcaseGraphics();
         }
      }

      /// <summary> Show/hide the flat shells. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void ShowFlatShells(FEMDataProvider femDataProvider, bool enabled, bool updateView = true)
      {
         femDataProvider.UnstructModelFacade.AreFlatShellsVisible = enabled;
         if (updateView)
         {
            femDataProvider.ViewSpecificSettings.FlatShellsVisible = enabled;
            femDataProvider.UpdateViewAfterUnstructModelChanged();
            femDataProvider.RefreshLoadcaseGraphics();
         }
      }

      // --------------------------------------------
      /// <summary> Publish the FEM element/node objects as selected object in the IWorkpace. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static void PublishFEMSelection(FEMDataProvider femDataProvider, IEventAggregator eventAggregator, object selectedObjects)
      {
         // Missing inputs make the publish a silent no-op rather than an error. The workspace item
         // below may itself be null when no workspace service or current item exists.
         if ((femDataProvider == null) || (eventAggregator == null) || (selectedObjects == null))
            return;

         IWorkspaceItem currentWorkspaceItem = ServiceContainer.Current.Resolve<IWorkspaceService>()?.CurrentWorkspace?.CurrentItem;
         FEMSelectionWrapper selectedData = new FEMSelectionWrapper(selectedObjects);
         eventAggregator.Publish(new SelectionChanged { Sender = femDataProvider, Selected = selectedData, Item = currentWorkspaceItem });
      }

      // --------------------------------------------
      /// <summary> Prompt for Element-ID and set focus to that Element. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      /// <param name="eventAggregator"> The event aggregator. </param>
      /// <param name="dockDialogService"> The docking dialog service. </param>
      public static void FindElement(FEMDataProvider femDataProvider, IEventAggregator eventAggregator, IDockDialogService dockDialogService)
      {
         // The dialog is offered only when the model has at least one element. Lookups in the
         // callbacks go through IdElements.
         if (femDataProvider?.DataSource?.Elements is null || !femDataProvider.DataSource.Elements.Any())
            return;

         string title = FindFEMObjectDialog.DialogTitle(@"element");
         // If a dialog with the same title is already open, it is brought forward instead of a
         // second one being created.
         if (dockDialogService.Activate(title))
            return;

         var dialog = new FindFEMObjectDialog(@"element",
            id =>
            {
               // A non-null return is the error message shown for an unknown ID, and null means
               // the ID is accepted. The action below indexes IdElements directly, so it relies on
               // this check having passed.
               if (!femDataProvider.DataSource.IdElements.ContainsKey(id))
                  return $@"Element with ID {id} was not found in the model.";

               return null;
            },
            id =>
            {
               Element element = femDataProvider.DataSource.IdElements[id];
               PublishFEMSelection(femDataProvider, eventAggregator, element);
               // ensureVisible brings the found element into view as well as marking it.
               femDataProvider.ShowSelectionMarkers(new Element[] { element }, emphasize: true);
            },
            () =>
            {
               dockDialogService.Close(title);
            });

         dockDialogService.ShowFloating(dialog, title, makeModal: false, resizable: true);
      }

      // --------------------------------------------
      /// <summary> Prompt for Node-ID and set focus to that Node. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      /// <param name="eventAggregator"> The event aggregator. </param>
      /// <param name="dockDialogService"> The docking dialog service. </param>
      public static void FindNode(FEMDataProvider femDataProvider, IEventAggregator eventAggregator, IDockDialogService dockDialogService)
      {
         // The same flow as FindElement, using the node collections.
         if (femDataProvider?.DataSource?.Nodes is null || !femDataProvider.DataSource.Nodes.Any())
            return;

         string title = FindFEMObjectDialog.DialogTitle(@"node");
         if (dockDialogService.Activate(title))
            return;

         var dialog = new FindFEMObjectDialog(@"node",
            id =>
            {
               // The node action below indexes IdNodes directly, so it relies on this validation
               // returning null.
               if (!femDataProvider.DataSource.IdNodes.ContainsKey(id))
                  return $@"Node with ID {id} was not found in the model.";

               return null;
            },
            id =>
            {
               Node node = femDataProvider.DataSource.IdNodes[id];
               PublishFEMSelection(femDataProvider, eventAggregator, node);
               femDataProvider.ShowSelectionMarkers(new Node[] { node }, emphasize: true);
            },
            () =>
            {
               dockDialogService.Close(title);
            });

         dockDialogService.ShowFloating(dialog, title, makeModal: false, resizable: true);
      }

      // --------------------------------------------
      /// <summary> Compute the worst case. </summary>
      /// <param name="femDataProvider"> The data provider. </param>
      public static FEAViewSettings ComputeWorstCase(FEMDataProvider femDataProvider)
      {
         FEAViewSettings viewSettings = femDataProvider?.ViewSpecificSettings;

         WorstLoadCaseConfiguration configuration = viewSettings?.WorstLoadCaseConfiguration;
         // Without a valid configuration nothing is computed and null is returned; callers treat
         // null as "no worst case produced".
         if ((configuration == null) || !configuration.IsValid())
            return null;

         LoadContainer loadContainer = femDataProvider.DataSource.LoadContainer;
         ResultContainer resultContainer = femDataProvider.DataSource.ResultContainer;

         var selectedLoadCases = configuration.SelectedLoadCaseNumbers;
         var mode = configuration.Mode;

         // Element stress results
         FEMModelResultColorCase[] stressColorCases = new[]
         {
            FEMModelResultColorCase.ElementStressSigXX,
            FEMModelResultColorCase.ElementStressSigYY,
            FEMModelResultColorCase.ElementStressTauXY,
            FEMModelResultColorCase.ElementStressVMises,
            FEMModelResultColorCase.TrussStressSigXX,
         };
         // Truss stress SigXX is computed together with the element stress cases in the same
         // batch.
         resultContainer.ComputeWorstElementStressBatch(selectedLoadCases, mode, stressColorCases);

         // Element force results
         FEMModelResultColorCase[] forceColorCases = new[]
         {
            FEMModelResultColorCase.ElementForceNXX,
            FEMModelResultColorCase.ElementForceNXY,
            FEMModelResultColorCase.ElementForceNXZ,
            FEMModelResultColorCase.ElementMomentMXY,
            FEMModelResultColorCase.ElementMomentMXZ
         };
         resultContainer.ComputeWorstElementForceBatch(selectedLoadCases, mode, forceColorCases);

         // Update node displacement results only for selected load cases
         resultContainer.ComputeWorstNodeDisplacementBatch(selectedLoadCases, mode);

         // Add the "worst case" to the load cases
         if (!loadContainer.LoadCasesByName.ContainsKey(WorstCaseLoadCaseName))
            loadContainer.LoadCasesByName[WorstCaseLoadCaseName] = -1;

         // The returned settings object is the provider's own view settings, not a copy.
         return viewSettings;
      }

      // --------------------------------------------
      /// <summary> Should worst load-case options be available at all? </summary>
      ///
      /// <param name="femDataProvider"> The data provider. </param>
      ///
      internal static bool CanConfigureWorstCase(FEMDataProvider femDataProvider)
      {
         if ((femDataProvider == null) || !femDataProvider.ResultsAvailable)
            return false;

         ResultContainer resultContainer = femDataProvider.DataSource?.ResultContainer;
         if (resultContainer is null)
            return false;

         // Do NOT count the built-in "Worst case" (-1) as a concrete load case.
         const int WorstCaseId = -1;

         // Keys equal to -1 belong to the computed worst case and are excluded. For example, keys
         // {-1, 3, 7} count as 2.
         int stressIds =
            resultContainer.ElementStressByLoadcase?.Keys.Count(id => id != WorstCaseId) ?? 0;

         int forceIds =
            resultContainer.ElementForcesByLoadcase?.Keys.Count(id => id != WorstCaseId) ?? 0;

         int displacementIds =
            resultContainer.NodeDisplacementsByLoadcase?.Keys.Count(id => id != WorstCaseId) ?? 0;

         // At least two concrete load cases are needed in some result type for a worst case to be
         // meaningful. A single load case plus an earlier worst case gives 1 and disables the
         // option.
         return (stressIds > 1) || (forceIds > 1) || (displacementIds > 1);
      }

      // --------------------------------------------
      /// <summary> Open the dialog to configure worst-case generation. </summary>
      ///
      /// <param name="eventAggregator"> The event aggregator. </param>
      public static void OpenWorstCaseDialog(FEMDataProvider femDataProvider, IEventAggregator eventAggregator)
      {
         if (femDataProvider?.DataSource?.ResultContainer == null)
            return;

         FEAViewSettings viewSettings = femDataProvider.ViewSpecificSettings;
         if (viewSettings == null)
            return;

         // A missing configuration is replaced by a default one, which is stored only if the
         // dialog is confirmed.
         WorstLoadCaseConfiguration currentConfig =
            viewSettings.WorstLoadCaseConfiguration ?? new WorstLoadCaseConfiguration();

         ResultContainer resultContainer = femDataProvider.DataSource.ResultContainer;
         LoadContainer loadContainer = femDataProvider.DataSource.LoadContainer;

         // Collect all load-case IDs that have any stress/force results
         HashSet<int> loadCaseIds = new HashSet<int>();

         // Only stress and force results supply load-case ids here; ids that have only
         // displacement results are not listed.
         if (resultContainer.ElementStressByLoadcase != null)
         {
            foreach (int id in resultContainer.ElementStressByLoadcase.Keys)
            {
               // The worst-case id -1 is excluded from the list of choices.
               if (id != -1) loadCaseIds.Add(id);
            }
         }

         if (resultContainer.ElementForcesByLoadcase != null)
         {
            foreach (int id in resultContainer.ElementForcesByLoadcase.Keys)
            {
               if (id != -1) loadCaseIds.Add(id);
            }
         }

         // Build list of load-case IDs (strings) for the dialog selection
         var availableLoadCaseIds = new System.Collections.ObjectModel.ObservableCollection<string>();

         // The ids are listed in ascending numeric order. The HashSet removes ids that appear in
         // both the stress and force results.
         foreach (int id in loadCaseIds.OrderBy(x => x))
         {
            // Try to find the name for this ID; if there is no name, show just the ID
            string name = loadContainer.LoadCasesByName
                              .FirstOrDefault(kvp => kvp.Value == id).Key;

            // For example, id 5 named "Storm" shows as "5: Storm", and id 8 with no name shows as
            // "8".
            string itemText = string.IsNullOrEmpty(name) ? $"{id}" : $"{id}: {name}";
            availableLoadCaseIds.Add(itemText);
         }

         var dialog = new WorstLoadCaseDialog();
         // A clone is edited so that cancelling the dialog leaves the stored configuration
         // unchanged.
         var viewModel = new WorstLoadCaseDialogViewModel(currentConfig.Clone(), availableLoadCaseIds);
         dialog.ViewModel = viewModel;

         if (dialog.ShowDialog() == true)
         {
            viewSettings.WorstLoadCaseConfiguration = viewModel.Configuration;
            // Listeners are notified only when the dialog was confirmed. The worst case is not
            // recomputed here.
            eventAggregator?.Publish(new FEAModelChanged(femDataProvider, viewSettings, ""));
         }
      }

      // --------------------------------------------
      /// <summary> Open the FEA settings panel. </summary>
      /// <param name="eventAggregator"> The event aggregator. </param>
      public static void OpenFEASettings(IEventAggregator eventAggregator)
      {
         eventAggregator?.Publish(new SettingsVisibleChanged { IsShown = true, Selected = @"Finite Element View" });
      }
      #endregion
   }
}
