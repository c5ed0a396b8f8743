/*
 * Keeps the documents and tool view models shown in an Actipro DockSite, along with the active
 * content and active document, and announces each change both as a .NET event and as a message on
 * the event aggregator. Documents sit in an observable collection whose change handler raises the
 * opened and closed notifications, so adding or removing an item is what opens or closes it.
 * Closing is checked in two steps: DocumentClosing handlers and then aggregator subscribers may
 * cancel, and IsClosing guards against re-entry. Default views are registered by uid together with
 * their type, and are found in the DockSite by the type of a window's data context. Full-screen
 * mode closes the default tool windows and restores the saved layout on exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Controls.Docking.Serialization;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ViewManager : Observable, IViewManager
    {
        private readonly IViewModelFactory _viewModelFactory;
        private readonly IEventAggregator _eventAggregator;
		/// <summary>
		/// True only while a layout is being loaded; during that time SaveLayout writes nothing and
		/// StoreLayout returns an empty string.
		/// </summary>
		private bool _isLoadingLayout;
        private bool _isFullScreen;
        /// <summary>
        /// Layout captured when full-screen mode is toggled and no layout is held; it is cleared
        /// once it has been restored.
        /// </summary>
        private string _layoutString;
        /// <summary>
        /// Maps each registered uid to its view model type; ActivateView and ActivateWindow look
        /// types up here.
        /// </summary>
        private readonly IDictionary<string, Type> _defaultViews;
        private readonly ObservableCollection<IDocumentViewModel> _documents;
        private readonly ObservableCollection<IToolViewModel> _tools;
        private IContentViewModel _activeContent;
        private IDocumentViewModel _activeDocument;

        public ViewManager(IViewModelFactory viewModelFactory, IEventAggregator eventAggregator)
        {
            _viewModelFactory = viewModelFactory;
            _eventAggregator = eventAggregator;
            _defaultViews = new Dictionary<string, Type>();
            _documents = new ObservableCollection<IDocumentViewModel>();
            _tools = new ObservableCollection<IToolViewModel>();
            // With this subscription, Add and Remove on Documents raise the opened and closed
            // notifications.
            _documents.CollectionChanged += DocumentsCollectionChanged;
        }

        #region Events

        public event EventHandler<ContentEventArgs> ActiveContentChanged;

        public event EventHandler<DocumentEventArgs> ActiveDocumentChanged;

        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;

        public event EventHandler<DocumentEventArgs> DocumentClosed;

        public event EventHandler<DocumentEventArgs> DocumentOpened;

        #endregion



        #region Properties

        public bool IsFullScreen
        {
            get { return _isFullScreen; }
            set
            {
                // ShowFullScreen runs on every assignment, including when the value is unchanged.
                SetValue(ref _isFullScreen, value, () => IsFullScreen);
                ShowFullScreen();
            }
        }

        public DockSite DockSite { get; set; }

        public IContentViewModel ActiveContent
        {
            get { return _activeContent; }
            set
            {
                // The old value is captured before SetValue overwrites the field, so the message
                // can carry the deactivated view.
                var oldActiveContent = _activeContent;
                if (SetValue(ref _activeContent, value, () => ActiveContent))
                {
                    OnActiveContentChanged(value, oldActiveContent);
                }
            }
        }

        public IDocumentViewModel ActiveDocument
        {
            get { return _activeDocument; }
            set
            {
                // Notifications go out only when SetValue returns true.
                if (SetValue(ref _activeDocument, value, () => ActiveDocument))
                    OnActiveDocumentChanged(value);
            }
        }

        /// <summary>
        /// This is the live collection; removing through it raises the closed notifications without
        /// going through the CanCloseDocument veto.
        /// </summary>
        public IList<IDocumentViewModel> Documents
        {
            get { return _documents; }
        }

        public IList<IToolViewModel> Tools
        {
            get { return _tools; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Marks the document as closing, then asks the DocumentClosing handlers and, unless they
        /// cancel, the aggregator subscribers, which include DocumentViewModel's own CanClose
        /// check. Any veto clears IsClosing and returns false. On success IsClosing stays true, so
        /// a repeat call returns true at once without asking again.
        /// </summary>
        public bool CanCloseDocument(IDocumentViewModel document)
        {
            if (document.IsClosing)
                return true;

            document.IsClosing = true;

            var e = new DocumentClosingEventArgs { Document = document };

            var closingHandler = DocumentClosing;
            if (closingHandler != null)
            {
                closingHandler(this, e);
            }

            if (e.Cancel)
            {
                document.IsClosing = false;
                return false;
            }

            var msg = new DocumentClosingMessage(document);
            _eventAggregator.Publish(msg);
            if (msg.Cancel)
            {
                document.IsClosing = false;
                return false;
            }

            return true;
        }

        public void CloseDocument(IDocumentViewModel document)
        {
            if (!CanCloseDocument(document))
            {
                return;
            }

            // The removal triggers DocumentsCollectionChanged, which raises DocumentClosed and
            // publishes DocumentClosedMessage; that message reaches the document's OnClosed.
            Documents.Remove(document);
        }

        public IEnumerable<IDocumentViewModel> GetDocuments()
        {
            return _documents;
        }

        public IEnumerable<IToolViewModel> GetTools()
        {
            return _tools;
        }

        public void OpenDocument(IDocumentViewModel document)
        {
            // Adding the document raises DocumentOpened. Its window is then looked up in
            // DockSite.DocumentWindows by the document's Uid, selected and activated.
            Documents.Add(document);
            DockSite.DocumentWindows[document.Uid].IsSelected = true;
            DockSite.DocumentWindows[document.Uid].Activate();
        }

        public void RestoreLayout(Stream s)
        {
            // The flag is set around the load so that saves requested meanwhile are skipped, and
            // the finally block resets it even if the load throws.
            _isLoadingLayout = true;
            try
            {
                var dockLayoutSerializer = new DockSiteLayoutSerializer { ToolWindowDeserializationBehavior = DockingWindowDeserializationBehavior.CreateNew };
                dockLayoutSerializer.LoadFromStream(s, DockSite);
            }
            finally
            {
                _isLoadingLayout = false;
            }
        }

        public void SaveLayout(Stream s)
        {
            // While a load is running, nothing is written and the stream is left untouched.
            if (_isLoadingLayout)
                return;

            var dockLayoutSerializer = new DockSiteLayoutSerializer { SerializationBehavior = DockSiteSerializationBehavior.All };
            dockLayoutSerializer.SaveToStream(s, DockSite);
        }


        /// <summary>
        /// Returns only registered views that are currently in Documents or Tools, documents first;
        /// a registered document that has been closed is absent.
        /// </summary>
        public IEnumerable<IContentViewModel> GetDefaultViews()
        {
            var defaultViews = new List<IContentViewModel>();
            defaultViews.AddRange(Documents.Where(x => _defaultViews.ContainsKey(x.Uid)));
            defaultViews.AddRange(Tools.Where(x => _defaultViews.ContainsKey(x.Uid)));

            return defaultViews;
        }

        /// <summary>
        /// Only the first registration of a uid counts; later calls return before creating
        /// anything. The new instance is tested against the concrete ToolViewModel and
        /// DocumentViewModel classes, not their interfaces. A tool goes to Tools, a document goes
        /// to Documents, which raises DocumentOpened, and any other type is added to neither. The
        /// uid is still recorded in every case.
        /// </summary>
        public void RegisterDefaultView(string uid, Type viewModelType)
        {
            if (_defaultViews.ContainsKey(uid))
                return;

            var t = _viewModelFactory.CreateViewModel(viewModelType);
            var tvm = t as ToolViewModel;
            if (tvm != null) Tools.Add(tvm);
            else
            {
                var dvm = t as DocumentViewModel;
                if (dvm != null) Documents.Add(dvm);
            }

            _defaultViews.Add(uid, viewModelType);
        }

        /// <summary>
        /// Unknown names are ignored. For a tool type, only an existing window is activated and
        /// none is created. For a document type, an existing window is activated, or else a new
        /// view model is created and opened. A type implementing both interfaces goes through both
        /// branches.
        /// </summary>
        public void ActivateView(string name)
        {
            if (!_defaultViews.ContainsKey(name))
                return;

            var viewModelType = _defaultViews[name];

            if (typeof(IToolViewModel).IsAssignableFrom(viewModelType))
            {
                var w = FindWindowWithDataContextOfType(DockSite.ToolWindows, viewModelType);
                if (w != null)
                    w.Activate();
            }

            if (typeof(IDocumentViewModel).IsAssignableFrom(viewModelType))
            {
                var w = FindWindowWithDataContextOfType(DockSite.DocumentWindows, viewModelType);
                if (w != null)
                    w.Activate();
                else
                {
                    var vm = (IDocumentViewModel)_viewModelFactory.CreateViewModel(viewModelType);
                    OpenDocument(vm);
                }
            }
        }

        /// <summary>
        /// Returns the first window whose DataContext is an instance of the type, subclasses
        /// included, or null if none matches; a null DataContext never matches.
        /// </summary>
        private DockingWindow FindWindowWithDataContextOfType<T>(DockingWindowCollectionBase<T> windows, Type viewModelType) where T : DockingWindow
        {
            foreach (var w in windows)
            {
                if (viewModelType.IsInstanceOfType(w.DataContext))
                    return w;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Searches the view models with ordinal string equality, while ActivateDocument searches
        /// the DockSite windows instead.
        /// </summary>
        public bool ContainsDocument(string uid)
        {
            return Documents.Any(x => x.Uid.Equals(uid));
        }

        public void ActivateDocument(string uid)
        {
            // An unknown uid is ignored silently.
            if (!DockSite.DocumentWindows.Contains(uid))
                return;

            DockSite.DocumentWindows[uid].IsSelected = true;
            DockSite.DocumentWindows[uid].Activate();
        }

        #region Event Handlers

        private void DocumentsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only removals that list their old items produce closed notifications;
            // ObservableCollection's Clear reports Reset without them. Replace and Move raise
            // neither kind of notification.
            if ((e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset) && e.OldItems != null)
            {
                foreach (var data in e.OldItems.OfType<IDocumentViewModel>())
                {
                    OnDocumentClosed(data);
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var data in e.NewItems.OfType<IDocumentViewModel>())
                {
                    OnDocumentOpened(data);
                }
            }
        }

        private void OnActiveContentChanged(IContentViewModel activatedView, IContentViewModel deactivatedView)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot cause a null invocation. The .NET event fires before
            // the aggregator message, and the same order holds in the handlers below.
            var handler = ActiveContentChanged;
            if (handler != null)
            {
                handler(this, new ContentEventArgs { Content = activatedView });
            }
            _eventAggregator.Publish(new ActiveViewChangedMessage()
            {
                ActivatedView = activatedView,
                DeactivatedView = deactivatedView
            });
        }

        private void OnActiveDocumentChanged(IDocumentViewModel doc)
        {
            var handler = ActiveDocumentChanged;
            if (handler != null)
            {
                handler(this, new DocumentEventArgs { Document = doc });
            }
            _eventAggregator.Publish(new ActiveDocumentChangedMessage(doc));
        }

        private void OnDocumentClosed(IDocumentViewModel doc)
        {
            var handler = DocumentClosed;
            if (handler != null)
            {
                handler(this, new DocumentEventArgs { Document = doc });
            }
            _eventAggregator.Publish(new DocumentClosedMessage(doc));
        }

        private void OnDocumentOpened(IDocumentViewModel doc)
        {
            var handler = DocumentOpened;
            if (handler != null)
            {
                handler(this, new DocumentEventArgs() { Document = doc });
            }
            _eventAggregator.Publish(new DocumentOpenedMessage(doc));
        }

        #endregion



        /// <summary>
        /// On entering full-screen mode, the current layout is captured if none is held, and each
        /// default tool window is closed. On leaving it, each default tool window is activated,
        /// then the captured layout is loaded and cleared, so the next entry captures it afresh. An
        /// empty capture, as StoreLayout returns during a load, means nothing is restored.
        /// </summary>
        private void ShowFullScreen()
        {
            if (string.IsNullOrEmpty(_layoutString))
            {
                _layoutString = StoreLayout();
            }

            foreach (var tool in Tools)
            {
                ActivateWindow(tool, !_isFullScreen);
            }

            if (! _isFullScreen)
            {
                if (!string.IsNullOrEmpty(_layoutString))
                {
                    LoadLayout(_layoutString);
                    _layoutString = string.Empty;
                }
            }
        }

        /// <summary>
        /// Affects only tools registered as default views: true activates the tool's DockSite
        /// window and false closes it. An unregistered tool, or one with no window, is left alone.
        /// </summary>
        private void ActivateWindow(IToolViewModel tool, bool activate)
        {
            if (!_defaultViews.ContainsKey(tool.Uid))
                return;

            var viewModelType = _defaultViews[tool.Uid];
            if (viewModelType == null)
                return;

            var w = FindWindowWithDataContextOfType(DockSite.ToolWindows, viewModelType);
            if (w != null)
            {
                if (activate)
                {
                    w.Activate();
                }
                else
                {
                    w.Close();
                }
            }
        }

        private void LoadLayout(string layout)
        {
            // As in RestoreLayout, the flag brackets the load and is reset in the finally block
            // even if the load throws.
            _isLoadingLayout = true;
            try
            {
                var dockLayoutSerializer = new DockSiteLayoutSerializer
                {
                    SerializationBehavior = DockSiteSerializationBehavior.All,
                    ToolWindowDeserializationBehavior = DockingWindowDeserializationBehavior.CreateNew
                };
                dockLayoutSerializer.LoadFromString(layout, DockSite);
            }
            finally
            {
                _isLoadingLayout = false;
            }
        }

        private string StoreLayout()
        {
            // The empty result during a load is what ShowFullScreen treats as having nothing
            // stored.
            if (_isLoadingLayout)
                return string.Empty;

            var dockLayoutSerializer = new DockSiteLayoutSerializer
            {
                SerializationBehavior = DockSiteSerializationBehavior.All,
                ToolWindowDeserializationBehavior = DockingWindowDeserializationBehavior.CreateNew
            };
            dockLayoutSerializer.CreateRootNodeFor(DockSite);

            return dockLayoutSerializer.SaveToString(DockSite);
        }
    }
}
