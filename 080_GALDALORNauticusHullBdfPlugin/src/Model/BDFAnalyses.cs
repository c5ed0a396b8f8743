/*
 * Groups analysis children under one workspace category that is saved to XML, shown in the browser
 * tree and drawn in the 3D panel. When attached, it binds to scripting, registers in the data flow
 * and adds itself to the workspace items; detaching removes it from them. A "current" analysis
 * drives the 3D model, view cases, view context and context menu. It is the selected analysis, or
 * else the first child. Graphics are rebuilt on each request. Deleting an analysis asks for
 * confirmation, removes it in an undo scope, then reselects the category and publishes a
 * WorkspaceChanged event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.ModelCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Graphics.ViewCases;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ModelCore;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.Plugin.Helpers;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read BDFAnalysis objects where the declared type is
    /// a base type.
    /// </summary>
    [XmlInclude(typeof(BDFAnalysis))]
    public class BDFAnalyses : CompositeConcept, IConceptCategory, IWorkspaceItem, IHasChanged, IDeletable, IModel3DFacade, IClippingPlaneMemory
    {
        /// <summary>
        /// Holds only Display3D; IsModeSupported checks membership in this list.
        /// </summary>
        private readonly IEnumerable<PanelViewModeEnum> _supportedModes = new List<PanelViewModeEnum>
        {
            PanelViewModeEnum.Display3D
        };
        public Guid NpsId { get; set; }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; both constructors set the same file
        /// name.
        /// </summary>
        public BDFAnalyses()
        {
            FileName = "FEMAnalyses.xml";
        }
        public BDFAnalyses(CompositeConcept parent, string name) : base(parent, name)
        {
            FileName = "FEMAnalyses.xml";
        }
        public string Category => "BDFAnalyses";
        public string FileName { get; set; }
        public string ImageUri { get; set; }
        /// <summary>
        /// The name is fixed, and any value assigned is discarded.
        /// </summary>
        public string Name { get => "BDFAnalyses"; set { } }
        public string RelativePath => "FEMAnalyses";
        public StorageLevel StorageLevel { get; set; }
        /// <summary>
        /// Expands the node when it is a BrowserNode, sets its icon, label and help context, then
        /// adds one child node per analysis.
        /// </summary>
        public void GetBrowserView(IBrowserNode parentNode)
        {
            if (parentNode is BrowserNode node)
                node.IsExpanded = true;
            parentNode.ImageUri = "pack://application:,,,/GALDALOR.Nauticus.ShipDataPlugin;component/ResourceFolder/Category/bullet.png";
            parentNode.Name = "FE analyses";
            parentNode.HelpContext = "7_4";
            if (BDFAnalysesList.Any())
                AddNode(BDFAnalysesList.Cast<IBrowserNodeProvider>().ToList(), parentNode as BrowserNode);
        }
        /// <summary>
        /// Built again from Children on each read, filtered by type; adding to the returned list
        /// does not change Children.
        /// </summary>
        [XmlIgnore]
        public List<BDFAnalysis> BDFAnalysesList
        {
            get
            {
                return Children.OfType<BDFAnalysis>().ToList();
            }
        }
        public void Open(Stream stream)
        {
        }

        private static void AddNode<T>(List<T> objects, BrowserNode parentNode) where T : IBrowserNodeProvider
        {
            foreach (T t in objects)
                parentNode.Children.Add(t.GetBrowserNode());
        }

        public IModelFacade ModelFacade
        {
            get { return null; }
        }

        public void Save(Stream stream)
        {
            new DefaultConceptCategorySerializer<BDFAnalyses>().Serialize(stream, this);
        }

        public bool HasChanged()
        {
            return true;
        }
        /// <summary>
        /// Adding to Items is guarded by Contains, so attaching a second time does not list the
        /// category twice.
        /// </summary>
        protected override void OnAttached()
        {
            BindToScriptingService(null);
            RegisterInDataFlow();
            if (!this.GetWorkspace().Items.Contains(this))
                this.GetWorkspace().Items.Add(this);
        }

        public override void PerformAction(IDataFlowSource[] sourceArray)
        {
        }

        protected override void OnDetaching()
        {
            this.GetWorkspace().Items.Remove(this);
            base.OnDetaching();
        }
        public IEnumerable<PanelViewModeEnum> SupportedModes
        {
            get { return _supportedModes; }
        }

        public PanelViewModeEnum DefaultMode
        {
            get { return PanelViewModeEnum.Display3D; }
        }

        public bool IsModeSupported(PanelViewModeEnum mode)
        {
            return SupportedModes.Contains(mode);
        }

        [XmlIgnore]
        public DateTime LastTimeActivated { get; set; }

        public bool IsSupportingLateLoading { get; set; }

        /// <summary>
        /// Only BDFAnalysis items can be deleted; the category itself and other objects cannot.
        /// </summary>
        public bool CanDelete(object sender, object item)
        {
            return item is BDFAnalysis;
        }

        /// <summary>
        /// Returns false only for the category itself. Any other item returns true whether or not
        /// it was removed, and OnDeleted runs only after a confirmed removal. A non-analysis item
        /// becomes null and is not removed.
        /// </summary>
        public bool Delete(object sender, object item)
        {
            if (item == this)
                return false;
            var bdf = item as BDFAnalysis;
            if (Delete(bdf))
                OnDeleted();
            return true;
        }
        /// <summary>
        /// Returns false for null or when the user answers No; on Yes it removes the analysis and
        /// returns true.
        /// </summary>
        protected bool Delete(BDFAnalysis bdf)
        {
            if (bdf is null)
                return false;
            if (MessageBox.Show($"Delete the FE analysis {bdf.Name}?", "Delete", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                DeleteBDFAnalyses(bdf);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs the removal inside an undo scope, and Complete marks that scope as finished.
        /// </summary>
        public virtual void DeleteBDFAnalyses(BDFAnalysis bdf)
        {
            using (UndoTransactionScope scope = this.BeginUndoScope())
            {
                Children.Remove(bdf);
                scope.Complete();
            }
        }
        /// <summary>
        /// Reselects the category first. The event is published only when both services resolve,
        /// and it names the deleted objects only when the list is non-empty.
        /// </summary>
        public void OnDeleted(List<object> deletedObjects = null)
        {
            IEventAggregator eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            var workspace = ServiceContainer.Current.Resolve<GALDALOR.Commons.Plugin.Service.IWorkspaceService>().CurrentWorkspace as PluginWorkspace;
            this.SetObjectAsSelected(this);
            if (eventAggregator != null && workspace != null)
            {
                if (deletedObjects != null && deletedObjects.Count > 0)
                    eventAggregator.Publish(new WorkspaceChanged(WorkspaceChangeAction.ItemsRemoved, workspace, deletedObjects: deletedObjects));
                else
                    eventAggregator.Publish(new WorkspaceChanged(WorkspaceChangeAction.ItemsRemoved, workspace));
            }
        }
        /// <summary>
        /// Makes this category the workspace's current item and selects the given concept in it;
        /// nothing happens when no PluginWorkspace ancestor is found.
        /// </summary>
        public void SetObjectAsSelected(Concept concept)
        {
            if (this is null)
                return;
            PluginWorkspace workspace = this.GetAncestor<PluginWorkspace>();
            if (workspace != null)
            {
                workspace.CurrentItem = this;
                workspace.SelectionContext.SetSelected(concept);
            }
        }
        [XmlIgnore]
        public OBBEBEX.One.Graphics.Model GraphicModel { get; private set; }
        public ViewContext ViewContext
        {
            get
            {
                return currentAnalysis?.ViewContext;
            }
        }
        /// <summary>
        /// Drops this category's model reference and tears down graphics for each analysis whose FE
        /// model is loaded.
        /// </summary>
        public void DestroyGraphicModel()
        {
            if (GraphicModel != null)
            {
                GraphicModel = null;
            }
            foreach (BDFAnalysis analysis in BDFAnalysesList)
            {
                DestroyGraphicModelOfAnalysis(analysis);
            }
        }
        public void DestroyGraphicModelOfAnalysis(BDFAnalysis analysis)
        {
            if (analysis is not null && analysis.FEModelIsLoaded)
                analysis.DestroyGraphics();
        }
        /// <summary>
        /// The &amp;&amp; chain short-circuits, so the FE model is only asked for results when it
        /// is already loaded and no load starts here.
        /// </summary>
        public void AddViewCases(ICollection<IViewCase> viewCases)
        {
            bool resultAvailable = currentAnalysis is not null && currentAnalysis.FEModelIsLoaded && currentAnalysis.LoadFEModelAndGetFEMDataProvider().ResultsAvailable;
            GeometryViewCaseHelper.AddFEMDataSourceViewCases(viewCases, resultAvailable);
        }
        /// <summary>
        /// Evaluated on each access. If the selection is the category itself, the first child is
        /// used; with no children the result is null.
        /// </summary>
        private BDFAnalysis currentAnalysis
        {
            get
            {
                PluginWorkspace workspace = this.GetWorkspace();
                if (workspace is not null && workspace.SelectionContext.Selected is BDFAnalysis)
                    return workspace.SelectionContext.Selected as BDFAnalysis;
                if (BDFAnalysesList.Any())
                    return BDFAnalysesList.First();
                return null;
            }
        }
        /// <summary>
        /// With no current analysis or an empty input path, all graphics are destroyed and null is
        /// returned. Otherwise the old graphics of that analysis are torn down, the FE model is
        /// loaded and a new model is built. A null data provider leaves GraphicModel null.
        /// </summary>
        public OBBEBEX.One.Graphics.Model Get3DGraphics(IDataFlowTarget target, IGraphicsFactory factory, ICollection<IViewCase> viewCases)
        {
            if (string.IsNullOrEmpty(currentAnalysis?.GetInputFilePath()))
            {
                DestroyGraphicModel();
                return null;
            }
            if (currentAnalysis != null)
            {
                GraphicModel = null;
                DestroyGraphicModelOfAnalysis(currentAnalysis);
                var femDataProvider = currentAnalysis.LoadFEModelAndGetFEMDataProvider();
                GraphicModel = femDataProvider?.CreateGraphicsModel(target, factory, viewCases);
            }
            return GraphicModel;
        }

        /// <summary>
        /// Null until a graphics model has been built; otherwise the box spans the two corners of
        /// the model's bounds.
        /// </summary>
        public GALDALOR.Commons.SurfaceKnowledge.IBoundingBox GetBoundingBox()
        {
            if (GraphicModel == null)
                return null;
            Rect3D bounds = GraphicModel.GetBounds();
            return new BoundingBox(new List<Point3D> { bounds.P1, bounds.P2 });
        }

        public ICollection<IGeometryPart> GetGeometryParts()
        {
            return null;
        }

        public ICollection<IStructuralPart> GetStructuralParts()
        {
            return null;
        }

        /// <summary>
        /// Adds items only when the current analysis has its FE model loaded. After the provider's
        /// own items come a separator and a compartment info item. The click handler reads
        /// currentAnalysis again at click time, so it uses whatever analysis is current then.
        /// </summary>
        public void CreateContextMenu(object contextMenu)
        {
            if (currentAnalysis != null && currentAnalysis.FEModelIsLoaded)
            {
                currentAnalysis.LoadFEModelAndGetFEMDataProvider().CreateContextMenu(contextMenu);

                if (contextMenu is System.Windows.Controls.ContextMenu cm)
                {
                    cm.Items.Add(new System.Windows.Controls.Separator());
                    var miInfo = new System.Windows.Controls.MenuItem { Header = "Compartment info" };
                    miInfo.Click += (s, e) => {
                        var workspace = this.GetWorkspace();
                        if (workspace != null && currentAnalysis != null)
                        {
                            var infoWindow = new CompartmentInfoWindow(currentAnalysis, workspace);
                            infoWindow.Owner = System.Windows.Application.Current.MainWindow;
                            infoWindow.Show();
                        }
                    };
                    cm.Items.Add(miInfo);
                }
            }
        }

        public string[] ClippingPlaneStrings { get; set; }

        /// <summary>
        /// The explicit interface setter passes the value on to the base class's ScriptableName.
        /// </summary>
        string IWorkspaceItem.ScriptableName
        {
            set { base.ScriptableName = value; }
        }
    }
}
