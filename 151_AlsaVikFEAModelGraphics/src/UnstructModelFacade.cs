/*
 * Builds and drives an Ixrivex unstructured-grid view of an FE model. CreateGraphicsModel opens a
 * VTFx data source through FEMToVTFx, binds it to a new UnstructGridModel, selects the first state
 * if none is chosen, and adds the model to the view. DestroyGraphicsModel detaches the model and
 * closes the source. Most display properties are setters that write to the model settings, to
 * every PartSettings item, or to one part picked by its position in the part iterator. The shared
 * ElementIdHelper maps model element numbers to and from (part, index) pairs, both for named
 * element sets and for hit testing. The displacement and colour-code managers apply displacement
 * and scalar results per load case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.UnstructGrid;
using Ixrivex.SelvaVan.Visualization;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics.Shared.C3DC;
using Color = OBBEBEX.One.Graphics.Color;

namespace AlsaVik.FEAModelGraphics
{
   /// <summary>
   /// Wraps one Ixrivex UnstructGridModel and its data source. Most setters return without effect
   /// until IsDataSourceReady, so settings made before CreateGraphicsModel succeeds are lost, not
   /// queued.
   /// </summary>
   public class UnstructModelFacade
   {
      /// <summary>
      /// Caches the Ixrivex element sets built from named lists of model element numbers, so later
      /// visibility changes can re-add them without rebuilding them.
      /// </summary>
      private class ElementSets
      {
         public List<(string, DataElementSet, SetInfo)> Sets { get; set; }

         /// <summary>
         /// Splits each named set by part. For every part, in ElementIdHelper.PartIds order, and
         /// for every set with at least one element in that part, it creates a DataElementSet of
         /// part-local indices and a SetInfo under the set's name. Ids are numbered from 1 in
         /// creation order, so one name can own several ids. Example: with parts 1 and 2, set A in
         /// both parts and set B only in part 1, the result is A=1 and B=2 for part 1, then A=3 for
         /// part 2.
         /// </summary>
         public void CreateSetsForDataSourceSetElements(ElementIdHelper elementIdHelper, Dictionary<string, List<int>> setElements, UnstructGridModel unstructModel)
         {
            // Items are attached to the first geometry of the model's current state, so the
            // geometry id depends on which state is selected.
            var currentGeometry = unstructModel.dataSource().currentState(unstructModel).firstGeometry();

            Sets = new List<(string, DataElementSet, SetInfo)>();

            int setId = 1;
            foreach (var partId in elementIdHelper.PartIds)
            {
               foreach (var set in setElements)
               {
                  // Turns global element numbers into indices within this part. Elements of other
                  // parts are filtered out here and picked up when their own part is visited.
                  var indexInPart = set.Value.Where(id => elementIdHelper.GetPartId(id) == partId)
                     .Select(id => elementIdHelper.GetIndex(id, partId));
                  if (indexInPart.Any())
                  {
                     var dataElementSet = new DataElementSet(setId);
                     dataElementSet.addItems(currentGeometry.Id, partId, new SizeTArr(indexInPart));
                     var setInfo = new SetInfo(setId, new Str(set.Key), new Str("Elementset " + set.Key));
                     Sets.Add((set.Key, dataElementSet, setInfo));
                     setId++;
                  }
               }
            }
         }
      }
      /// <summary>
      /// Null until the first SetVisibleElementSets call after CreateGraphicsModel, which resets
      /// it.
      /// </summary>
      ElementSets _elementSets;

      /// <summary>
      /// Shows the sets named in setNames, or, when showComplement is true, every element outside
      /// them. Does nothing before the data source is ready.
      /// </summary>
      public void SetVisibleElementSets(Dictionary<string, List<int>> setElements, IEnumerable<string> setNames, bool showComplement)
      {
         if (!IsDataSourceReady)
            return;

         // Every call removes all element sets from the data source and re-adds the cached ones,
         // so the data source is rebuilt from the cached list.
         UnstructModel.dataSource().removeAllElementSets();

         // setElements is read only when the cache is missing or empty. While sets are cached,
         // passing a different dictionary has no effect. If the dictionary yields no sets, the
         // build is repeated on every call.
         if (_elementSets == null || _elementSets.Sets.Count == 0)
         {
            _elementSets = new ElementSets();
            _elementSets.CreateSetsForDataSourceSetElements(ElementIdHelper, setElements, UnstructModel);
         }

         var visibleSetIds = new IntArr();

         foreach (var set in _elementSets.Sets)
         {
            var setName = set.Item1;
            var dataElementSet = set.Item2;
            var setInfo = set.Item3;

            UnstructModel.dataSource().addElementSet(dataElementSet);
            UnstructModel.dataSource().directory().setSetInfo(setInfo);

            // Matching is by name, so every per-part set that came from a listed name becomes
            // visible.
            if (setNames.Contains(setName))
               visibleSetIds.Add(dataElementSet.Id);
         }

         UnstructModel.ModelSpec.setVisibleSetIds(visibleSetIds);
         UnstructModel.ModelSpec.ShowComplementOfVisibleSets = showComplement;
      }

      public ElementIdHelper ElementIdHelper { get; private set; }
      public DisplacementResultManager DisplacementResultManager { get; private set; }
      public ColorCodeManager ColorCodeManager { get; private set; }
      public Dictionary<NET10.Node, int> NodeDictionary { get; private set; }
      public UnstructGridModel UnstructModel { get; set; }
      public IxrivexView IxrivexView { get; private set; }
      public DataSource Datasource { get; set; }
      public string VtfxFileName { get; set; }
      /// <summary>
      /// Readiness means the model exists and its data source has a directory. Most members check
      /// this and silently do nothing when it is false.
      /// </summary>
      public bool IsDataSourceReady => UnstructModel?.dataSource()?.directory() != null;

      /// <summary>
      /// The managers and the node dictionary are created once and are not replaced by later
      /// CreateGraphicsModel or DestroyGraphicsModel calls. The displacement manager is given this
      /// same dictionary instance.
      /// </summary>
      public UnstructModelFacade()
      {
         ElementIdHelper = new ElementIdHelper();
         DisplacementResultManager = new DisplacementResultManager();
         ColorCodeManager = new ColorCodeManager();
         _elementSets = null;
         NodeDictionary = new Dictionary<NET10.Node, int>();
         DisplacementResultManager.StoreNodeDictionary(NodeDictionary);
      }

      /// <summary>
      /// Rebuilds the model from scratch for the given view. A null view is stored, and nothing
      /// else changes.
      /// </summary>
      public void CreateGraphicsModel(IxrivexView ixrivexView)
      {
         IxrivexView = ixrivexView;

         if (ixrivexView == null)
            return;

         UnstructModel = new UnstructGridModel();
         // Drops cached element sets, because their geometry ids and part indices belong to the
         // previous data source.
         _elementSets = null;

         (Datasource as DataSourceInterface)?.close();
         // The previous data source is closed first, when it implements DataSourceInterface.
         Datasource = null;

         // FEMToVTFx receives this facade and opens the VTFx data. A null result leaves the new
         // model without a data source and keeps it out of the view.
         Datasource = FEMToVTFx.OpenVTFxFile(this);

         if (Datasource != null)
         {
            UnstructModel.setDataSource(Datasource);
            // When no state is chosen, the first state in the directory is selected so results and
            // element sets have a current state to read. With zero states, nothing is selected.
            if (UnstructModel.ModelSpec.StateIds.Count == 0 && Datasource.directory().stateInfos().Count > 0)
            {
               var firstStateId = Datasource.directory().stateInfos()[0].Id;
               UnstructModel.ModelSpec.setStateId(firstStateId);
            }

            ixrivexView.AddModel(UnstructModel);
            UnstructModel.updateVisualization();
         }
      }

      /// <summary>
      /// Detaches the model by passing the view an empty UnstructGridModel, then closes the data
      /// source and clears both managers. The view reference is kept, and the cached element sets
      /// are reset only by the next CreateGraphicsModel.
      /// </summary>
      public void DestroyGraphicsModel()
      {
         if (UnstructModel != null && IxrivexView != null)
         {
            var noModel = new UnstructGridModel();
            IxrivexView.AddModel(noModel);
            UnstructModel = null;
         }

         (Datasource as DataSourceInterface)?.close();
         Datasource = null;

         DisplacementResultManager?.Clear();
         ColorCodeManager?.Clear();
      }

      /// <summary>
      /// Recomputes the model visualization before asking the view to repaint. Either reference may
      /// be null.
      /// </summary>
      public void Redraw()
      {
         UnstructModel?.updateVisualization();
         IxrivexView?.RequestRedraw();
      }

      public enum ModelColorSource
      {
         Part,
         Set,
         ElementType,
         UserProperty0,
         UserProperty1,
         UserProperty2
      }

      public enum ScalarAutoRangeMode
      {
         Off,
         AllItems,
         VisibleItems
      }

      /// <summary>
      /// Values outside the enum fall back to PART.
      /// </summary>
      private static ModelSettings.ModelColorSource ToIxrivexModelColorSource(ModelColorSource source)
      {
         return source switch
         {
            ModelColorSource.Part => ModelSettings.ModelColorSource.PART,
            ModelColorSource.Set => ModelSettings.ModelColorSource.SET,
            ModelColorSource.ElementType => ModelSettings.ModelColorSource.ELEMENT_TYPE,
            ModelColorSource.UserProperty0 => ModelSettings.ModelColorSource.USER_PROPERTY_0,
            ModelColorSource.UserProperty1 => ModelSettings.ModelColorSource.USER_PROPERTY_1,
            ModelColorSource.UserProperty2 => ModelSettings.ModelColorSource.USER_PROPERTY_2,
            _ => ModelSettings.ModelColorSource.PART
         };
      }

      /// <summary>
      /// Values outside the enum fall back to VISIBLE_ITEMS.
      /// </summary>
      private static ScalarSettings.AutoRangeMode ToIxrivexAutoRangeMode(ScalarAutoRangeMode mode)
      {
         return mode switch
         {
            ScalarAutoRangeMode.Off => ScalarSettings.AutoRangeMode.OFF,
            ScalarAutoRangeMode.AllItems => ScalarSettings.AutoRangeMode.ALL_ITEMS,
            ScalarAutoRangeMode.VisibleItems => ScalarSettings.AutoRangeMode.VISIBLE_ITEMS,
            _ => ScalarSettings.AutoRangeMode.VISIBLE_ITEMS
         };
      }

      /// <summary>
      /// partId is treated as a 1-based position in the order PartSettingsIterator yields parts, so
      /// partId 2 runs the action on the second item. Ids of 0 or less, or larger than the part
      /// count, change nothing.
      /// </summary>
      private void ModifyPartSettings(int partId, Action<PartSettings> action)
      {
         if (!IsDataSourceReady || partId <= 0)
            return;

         var partIterator = new PartSettingsIterator(UnstructModel);
         var index = 0;
         while (partIterator.hasNext())
         {
            var partSettings = partIterator.next();
            index++;
            if (index == partId)
            {
               action(partSettings);
               break;
            }
         }
      }

      private void ModifyAllPartSettings(Action<PartSettings> action)
      {
         if (!IsDataSourceReady)
            return;

         var partIterator = new PartSettingsIterator(UnstructModel);
         while (partIterator.hasNext())
         {
            var partSettings = partIterator.next();
            action(partSettings);
         }
      }

      public bool ShowMesh
      {
         set
         {
            // True draws every part as wireframe, and false sets the mesh style to DSNone.
            var drawStyle = value ? PartSettings.DrawStyle.DSWireframe : PartSettings.DrawStyle.DSNone;
            ModifyAllPartSettings(settings => { settings.Style = drawStyle; });
         }
      }

      public bool Lighting
      {
         set
         {
            ModifyAllPartSettings(settings => settings.Lighting = value);
         }
      }

      public bool SmoothShading
      {
         set
         {
            ModifyAllPartSettings(settings => settings.SmoothShading = value);
         }
      }

      public double Opacity
      {
         set
         {
            ModifyAllPartSettings(settings => settings.Opacity = (float)value);
         }
      }

      public float SpecularIntensity
      {
         set
         {
            ModifyAllPartSettings(settings => settings.SpecularIntensity = value);
         }
      }

      /// <summary>
      /// Ambient light is a model-wide setting, unlike the per-part lighting values above.
      /// </summary>
      public float AmbientIntensity
      {
         set
         {
            if (!IsDataSourceReady)
               return;

            var modelSettings = UnstructModel.ModelSettings;
            modelSettings.AmbientIntensity = value;
         }
      }

      /// <summary>
      /// Sets visibility of the part that ElementIdHelper assigns to flat shells. The truss and
      /// beam setters below work the same way with their own part ids.
      /// </summary>
      public bool AreFlatShellsVisible
      {
         set => ModifyPartSettings(ElementIdHelper.FlatShellPartId, settings => settings.Visible = value);
      }

      public bool AreTrussesVisible
      {
         set => ModifyPartSettings(ElementIdHelper.TrussPartId, settings => settings.Visible = value);
      }

      public uint TrussLineWidth
      {
         set => ModifyPartSettings(ElementIdHelper.TrussPartId, settings => settings.LineWidth = value);
      }

      public Color TrussColor
      {
         set => ModifyPartSettings(ElementIdHelper.TrussPartId, settings => settings.Color = value.ToColor3f());
      }

      public bool AreBeamsVisible
      {
         set => ModifyPartSettings(ElementIdHelper.BeamPartId, settings => settings.Visible = value);
      }

      /// <summary>
      /// A negative id means no displacement result. The getter is private and returns -1 before
      /// the data source is ready.
      /// </summary>
      public int DisplacementResultId
      {
         private get
         {
            if (!IsDataSourceReady)
               return -1;

            return UnstructModel.ModelSpec.DisplacementResultId;
         }
         set
         {
            if (!IsDataSourceReady)
               return;

            UnstructModel.ModelSpec.DisplacementResultId = value;
         }
      }

      public bool AreDisplacementsVisible => IsDataSourceReady && DisplacementResultId >= 0;

      /// <summary>
      /// Returns false when the data source is not ready, when no displacement result is selected,
      /// or when Ixrivex has no settings for that result.
      /// </summary>
      public bool IsDisplacementScaleModeAbsoulute
      {
         get
         {
            if (!IsDataSourceReady || DisplacementResultId < 0)
               return false;

            var displacementSettings = UnstructModel.displacementSettings(DisplacementResultId);
            if (displacementSettings == null)
               return false;

            return displacementSettings.DisplacementScaleMode == DisplacementSettings.ScaleMode.ABSOLUTE_SCALING;
         }
      }
      
      /// <summary>
      /// Applies only to the currently selected displacement result. A value set before
      /// DisplacementResultId is chosen is dropped.
      /// </summary>
      public double DisplacementScaleFactor
      {
         set
         {
            if (!IsDataSourceReady || DisplacementResultId < 0)
               return;

            var displacementSettings = UnstructModel.displacementSettings(DisplacementResultId);
            if (displacementSettings == null)
               return;

            displacementSettings.ScaleFactor = value;
         }
      }

      public bool ShowUndeformedModel
      {
         set
         {
            if (!IsDataSourceReady)
               return;

            var modelSettings = UnstructModel.ModelSettings;
            modelSettings.ShowUndeformedModel = value;
         }
      }

      /// <summary>
      /// Setting a scalar result also switches fringes on every part: any id of 0 or more shows
      /// them, and -1 hides them everywhere.
      /// </summary>
      public int ScalarResultId
      {
         get
         {
            if (!IsDataSourceReady)
               return -1;

            return UnstructModel.ModelSpec.FringesResultId;
         }
         set
         {
            if (!IsDataSourceReady)
               return;

            UnstructModel.ModelSpec.FringesResultId = value;
            ModifyAllPartSettings(settings => settings.FringesVisible = value >= 0);
         }
      }

      public ModelColorSource ColorSource
      {
         set
         {
            if (!IsDataSourceReady)
               return;

            var modelSettings = UnstructModel.ModelSettings;
            modelSettings.ColorSource = ToIxrivexModelColorSource(value);
         }
      }

    /// <summary>
    /// Styles the legend colours, range mode and number format of the given scalar result, which
    /// need not be the one currently shown. Nothing happens for negative ids or for a result
    /// Ixrivex has no settings for.
    /// </summary>
    public void ConfigureScalarResultLegend(int scalarId, Color legendTextColor, Color legendLineColor,
        ScalarAutoRangeMode autoRangeMode, char numericFormat, int numericPrecision)
    {
        if (!IsDataSourceReady || scalarId < 0)
            return;

        var scalarSettings = UnstructModel.scalarSettings(scalarId);
        if (scalarSettings == null)
            return;

        scalarSettings.LegendTextColor = legendTextColor.ToColor3f();
        scalarSettings.LegendLineColor = legendLineColor.ToColor3f();
        scalarSettings.AutoScalarRangeMode = ToIxrivexAutoRangeMode(autoRangeMode);
        scalarSettings.NumericFormat = numericFormat;
        scalarSettings.NumericPrecision = numericPrecision;
    }

      /// <summary>
      /// Acts on the currently selected scalar result. The readiness check is implied, because
      /// ScalarResultId returns -1 when the data source is not ready.
      /// </summary>
      public bool IsScalarResultLegendVisibility
      {
         set
         {
            if (ScalarResultId < 0)
               return;

            var scalarSettings = UnstructModel.scalarSettings(ScalarResultId);
            if (scalarSettings == null)
               return;

            scalarSettings.LegendVisibility = value
               ? ScalarSettings.LegendVisibilityMode.ALWAYS
               : ScalarSettings.LegendVisibilityMode.NEVER;
         }
      }

      /// <summary>
      /// Switches the colour mapper to filled contours at the given level values, then supplies the
      /// custom colour list converted to Color3f.
      /// </summary>
      public void SetScalarResultColorMapping(int scalarId, IEnumerable<double> values, IEnumerable<Color> colors)
      {
         if (!IsDataSourceReady || scalarId < 0)
            return;

         var scalarSettings = UnstructModel.scalarSettings(scalarId);
         if (scalarSettings == null)
            return;

         scalarSettings.ColorMapper.setTypeFilledContours(new DoubleArr(values));
         scalarSettings.ColorMapper.setCustomFilledContoursColors(new Color3fArr(colors.Select(v => v.ToColor3f())));
      }

      public void SetScalarDefaultColorMapping(int scalarId)
      {
         if (!IsDataSourceReady || scalarId < 0)
            return;

         var scalarSettings = UnstructModel.scalarSettings(scalarId);
         if (scalarSettings == null)
            return;

         // Resets the mapping to filled contours with 10 uniform levels.
         scalarSettings.ColorMapper.setTypeFilledContoursUniform(10);
      }

      public List<string> CrossSectionNames { get; private set; } = new List<string>();

      /// <summary>
      /// Forwards to the displacement manager together with the current model and the shared
      /// ElementIdHelper. The two colour methods below delegate to ColorCodeManager in the same
      /// way.
      /// </summary>
      public void ApplyDisplacementForLoadCase(int loadCaseNo, NET10.FemDataSource femDataSource, FEMUnitConverter unitConverter)
      {
         DisplacementResultManager?.ApplyDisplacementForLoadCase(loadCaseNo, UnstructModel, femDataSource, unitConverter, ElementIdHelper);
      }

      public void ApplyResultColorCase(int loadCaseNo, Graphics.FEMModelResultColorCase colorCase, NET10.FemDataSource femDataSource, FEMUnitConverter unitConverter)
      {
         ColorCodeManager?.ApplyScalarResultForLoadCase(loadCaseNo, colorCase, UnstructModel, femDataSource, unitConverter, ElementIdHelper );
      }

      public void ApplyMeshColorCase(Graphics.FEMModelColorCase colorCase, NET10.FemDataSource femDataSource, FEMDataProvider femDataProvider)
      {
         ColorCodeManager?.ApplyMeshColorCaseForModel(colorCase, UnstructModel, femDataSource, femDataProvider);
      }

      /// <summary>
      /// Returns the element number, part id, node index within the element and 3D hit point for a
      /// screen point. Returns (-1, -1, -1, Undefined) when there is no model, no view or no hit.
      /// </summary>
      public (int ModelNumber, int PartId, int Index, Point3D IntersectionPoint) HitTest(Point point)
      {
         if (UnstructModel == null || IxrivexView == null)
            return (-1, -1, -1, Point3D.Undefined);

         // Screen Y is flipped against the viewport height: with a height of 600, point.Y 100
         // becomes 500.
         var y = (int)(IxrivexView.NativeView.Camera.ViewportHeight - point.Y);
         var hitItem = new HitItem();
         UnstructModel.rayIntersect((int)point.X, y, IxrivexView.NativeView, hitItem);

         if (hitItem.ElementIndex < 0 || hitItem.PartId < 0)
            return (-1, -1, -1, Point3D.Undefined);

         // Maps the part-local element index back to the model's element number.
         var modelNumber = ElementIdHelper.GetElementId(hitItem.ElementIndex, hitItem.PartId);

         var intersection = hitItem.IntersectionPoint;
         // A hit without an intersection point still returns the element, with Point3D.Undefined
         // as its position.
         var intersectionPoint = intersection != null
            ? new Point3D(intersection.X, intersection.Y, intersection.Z)
            : Point3D.Undefined;

         // The Index item carries the element-local node index, not the element index.
         return ( modelNumber, hitItem.PartId, (int)hitItem.ElementLocalNodeIndex, intersectionPoint );
      }
   }
}
