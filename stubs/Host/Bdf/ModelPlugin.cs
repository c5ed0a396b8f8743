// Stand-in for the hull application's plug-in framework as the BDF plug-in (080) uses it
// (GALDALOR.Commons.Plugin.*, GALDALOR.Commons.DataFlow): the concept tree (parent, attach/detach, ancestors,
// undo scope, property change), workspace items and selection, browser nodes, the category serializer and the
// marker contracts the plug-in's categories implement.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;

namespace GALDALOR.Commons.DataFlow
{
    /// <summary>A concept whose changes the data flow passes on to its targets.</summary>
    public partial interface IDataFlowSource
    {
    }
}

namespace GALDALOR.Commons.Plugin.Service.Model
{
    /// <summary>
    /// The concept tree: a concept added to a parent's Children is attached to it (Parent set,
    /// OnAttached called) and detached when removed.
    /// </summary>
    public partial class CompositeConcept : INotifyPropertyChanged, IDataFlowSource
    {
        public CompositeConcept()
        {
            Children.CollectionChanged += OnChildrenChanged;
        }

        public CompositeConcept(CompositeConcept parent, string name) : this()
        {
            Name = name;
            ScriptableName = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>The name the concept is known by in scripts.</summary>
        public string ScriptableName { get; set; }

        [XmlIgnore]
        public CompositeConcept Parent { get; private set; }

        /// <summary>The child concepts as XML writes and reads them (Children holds them as workspace items).</summary>
        [XmlElement("Child")]
        public CompositeConcept[] XmlChildren
        {
            get => Children.OfType<CompositeConcept>().ToArray();
            set
            {
                foreach (var child in value ?? new CompositeConcept[0])
                    Children.Add(child);
            }
        }

        /// <summary>The scripting service the concept is bound to (null: none).</summary>
        [XmlIgnore]
        public GALDALOR.Commons.ModelCore.IScriptingService ScriptingService { get; private set; }

        /// <summary>Whether the concept takes part in the data flow.</summary>
        [XmlIgnore]
        public bool IsInDataFlow { get; private set; }

        private void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var child in (e.OldItems ?? new object[0]).OfType<CompositeConcept>())
            {
                child.OnDetaching();
                child.Parent = null;
            }
            foreach (var child in (e.NewItems ?? new object[0]).OfType<CompositeConcept>())
            {
                child.Parent = this;
                child.OnAttached();
            }
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        /// <summary>Called by the data flow when a source this concept depends on changed.</summary>
        public virtual void PerformAction(IDataFlowSource[] sourceArray)
        {
        }

        protected void BindToScriptingService(GALDALOR.Commons.ModelCore.IScriptingService scriptingService)
        {
            ScriptingService = scriptingService;
        }

        protected void RegisterInDataFlow()
        {
            IsInDataFlow = true;
        }

        /// <summary>The nearest concept of type T up the tree (this one too when includeSelf).</summary>
        public T GetAncestor<T>(bool includeSelf = false) where T : class
        {
            for (var concept = includeSelf ? this : Parent; concept != null; concept = concept.Parent)
            {
                if (concept is T found)
                    return found;
            }
            return null;
        }

        /// <summary>The workspace the concept is attached to (itself for the workspace); null when detached.</summary>
        public PluginWorkspace GetWorkspace() => GetAncestor<PluginWorkspace>(true);

        /// <summary>An undo transaction of the hull application's undo/redo service.</summary>
        public GALDALOR.Commons.ModelCore.UndoTransactionScope BeginUndoScope() =>
            new GALDALOR.Commons.ModelCore.UndoTransactionScope(NauticusHullUndoRedoService.Service, null, null);

        protected bool SetValue<T>(ref T field, T value, Expression<Func<T>> property)
        {
            if (Equals(field, value))
                return false;
            field = value;
            RaisePropertyChanged(property);
            return true;
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
    }

    /// <summary>Writes and reads a category as XML of its type.</summary>
    public partial class DefaultConceptCategorySerializer<T> : IConceptCategorySerializer where T : IConceptCategory
    {
        public IConceptCategory Deserialize(Stream stream) => (IConceptCategory)new XmlSerializer(typeof(T)).Deserialize(stream);

        public void Serialize(Stream stream, IConceptCategory conceptCategory) => new XmlSerializer(typeof(T)).Serialize(stream, conceptCategory);
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    public partial interface IWorkspaceItem
    {
        string ScriptableName { set { } }
    }

    public partial class SelectionContext
    {
        public void SetSelected(object item)
        {
            Selected = item;
            SelectedObjects.Clear();
            if (item != null)
                SelectedObjects.Add(item);
        }
    }

    public partial class PluginWorkspace
    {
        /// <summary>The categories of the workspace that are saved with it.</summary>
        public ObservableCollection<IWorkspaceItem> Items { get; } = new ObservableCollection<IWorkspaceItem>();

        /// <summary>The folder the workspace's files are kept under.</summary>
        public string WorkspaceRoot { get; set; }

        /// <summary>Whether ship data and libraries are shared with other users (then edited only when checked out).</summary>
        public bool UseSharedShipDataAndLibraries { get; set; }

        /// <summary>The shared items checked out to the current user.</summary>
        public HashSet<object> CheckedOutToCurrentUser { get; } = new HashSet<object>();

        public bool IsCheckedOutToCurrentUser(object item) => CheckedOutToCurrentUser.Contains(item);

        /// <summary>Raised when messages were added to or cleared from the message log.</summary>
        public event EventHandler MessageListChanged;

        public void ClearMessageCategory(string category) => MessageLog.RemoveAll(m => m.Category == category);

        public void AddMessage(GALDALOR.Common.MessageType type, string category, string text, object source, string description) =>
            MessageLog.Add(new GALDALOR.Common.Message { Type = type, Category = category, Text = text, ReferenceObject = source, Description = description });

        public void NotifyMessageListChanged() => MessageListChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>The stand-in keeps the workspace in memory: saving runs the service's save action.</summary>
        public void Save(bool showProgress)
        {
            (OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current?.Resolve<IWorkspaceService>() as GALDALOR.Commons.Plugin.Service.Services.WorkspaceService)?.Save();
        }
    }

    public partial interface IStructuralPart
    {
    }

    public static partial class WorkspaceItemExtensions
    {
        /// <summary>The item's child items (none for an item that holds none).</summary>
        public static IEnumerable<IWorkspaceItem> GetChildren(this IWorkspaceItem item) =>
            (item as GALDALOR.Commons.Plugin.Service.Model.CompositeConcept)?.Children ?? Enumerable.Empty<IWorkspaceItem>();

        /// <summary>Makes the concept the workspace's current and selected item.</summary>
        public static void SetObjectAsSelected(this GALDALOR.Commons.Plugin.Service.Model.CompositeConcept concept)
        {
            var workspace = concept.GetWorkspace();
            if (workspace == null)
                return;
            workspace.CurrentItem = concept;
            workspace.SelectionContext.SetSelected(concept);
        }
    }

    public static partial class MessageLogExtensions
    {
        public static void AddError(this List<GALDALOR.Common.Message> messageLog, string text, string category, object source)
        {
            messageLog.Add(new GALDALOR.Common.Message { Type = GALDALOR.Common.MessageType.Error, Category = category, Text = text, ReferenceObject = source });
        }
    }
}

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IModelFacade
    {
    }

    public partial interface IHasChanged
    {
    }

    public partial interface IDeletable
    {
    }

    public partial interface IClippingPlaneMemory
    {
    }

    /// <summary>A node of the workspace browser tree.</summary>
    public partial interface IBrowserNode
    {
        string Name { get; set; }

        string ImageUri { get; set; }

        string HelpContext { get; set; }
    }

    public partial interface IBrowserNodeProvider
    {
        IBrowserNode GetBrowserNode();
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    using GALDALOR.Commons.Plugin.Interfaces;

    /// <summary>A node of the workspace browser: the object it shows and its child nodes.</summary>
    public partial class BrowserNode : IBrowserNode
    {
        public string Name { get; set; }

        public string ImageUri { get; set; }

        public string HelpContext { get; set; }

        public bool IsExpanded { get; set; }

        public object Object { get; set; }

        public IWorkspaceItem WorkspaceItem { get; set; }

        public ObservableCollection<IBrowserNode> Children { get; } = new ObservableCollection<IBrowserNode>();

        public bool HelpContextStartWith(string helpContext) => HelpContext != null && helpContext != null && HelpContext.StartsWith(helpContext);
    }
}

namespace GALDALOR.Commons.Plugin.Service
{
    /// <summary>Where a category is stored.</summary>
    public enum StorageLevel
    {
        Workspace,
    }

    public partial interface IWorkspaceService
    {
        T CreateConcept<T>(IWorkspace workspace, string name = null) where T : IWorkspaceItem, new();

        T CreateConcept<T>(GALDALOR.Commons.Plugin.Service.Model.CompositeConcept parent, string name = null) where T : IWorkspaceItem, new();
    }
}

namespace GALDALOR.Commons.Plugin.Service.Services
{
    public partial class WorkspaceService
    {
        /// <summary>Creates a concept and adds it to the parent's children.</summary>
        public T CreateConcept<T>(GALDALOR.Commons.Plugin.Service.Model.CompositeConcept parent, string name = null) where T : IWorkspaceItem, new()
        {
            var concept = new T();
            if (concept is GALDALOR.Commons.Plugin.Service.Model.CompositeConcept composite)
            {
                composite.Name = name;
                composite.ScriptableName = name;
            }
            parent?.Children.Add(concept);
            return concept;
        }
    }
}

namespace GALDALOR.Common
{
    public partial class Message
    {
        public string Category { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Messages
{
    public partial class WorkspaceChanged
    {
        public WorkspaceChanged(WorkspaceChangeAction action, IWorkspace workspace, List<object> deletedObjects) : this(action, workspace)
        {
            DeletedObjects = deletedObjects;
        }

        public List<object> DeletedObjects { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisWinNEO.Interfaces
{
    /// <summary>An analysis the FE manager versions of the hull application bridge to.</summary>
    public partial interface IFEManagerVersionBridge
    {
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    /// <summary>
    /// The cargo region of an FE analysis; the second names are the same regions as the hull
    /// model's earlier names call them.
    /// </summary>
    public enum CargoRegionEnum
    {
        Undefined,
        MidshipCargoTanks,
        AftCargoTanks,
        FwdCargoTank,
        Aftmost,
        Fwdmost,
        Ncmv = Undefined,
        MidShip = MidshipCargoTanks,
        Aft = AftCargoTanks,
        Forward = FwdCargoTank,
        AftMostCH = Aftmost,
        ForeMostCH = Fwdmost,
    }
}
