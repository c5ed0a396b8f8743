// Stand-in for the hull application's plug-in messages (GALDALOR.Commons.Plugin.Messages) and message log
// (GALDALOR.Common): plain event-aggregator payloads.
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Common
{
    public enum MessageType
    {
        Info,
        Warning,
        Error,
        SystemError,
    }

    /// <summary>An entry of the workspace's message log.</summary>
    public partial class Message
    {
        public MessageType Type { get; set; }

        public string Description { get; set; }
    }
}

namespace GALDALOR.Common.MessageHandler.Storage
{
    /// <summary>Where the message log is kept (the workspace's list).</summary>
    public partial class MessageStore
    {
        public List<GALDALOR.Common.Message> Messages { get; } = new List<GALDALOR.Common.Message>();
    }
}

namespace GALDALOR.Commons.Plugin.Messages
{
    public partial class CategoryChanged
    {
        public string CategoryName { get; set; }
    }

    public partial class SelectionChanging
    {
        public object Item { get; set; }
    }

    public partial class SelectionChanged
    {
        public object Sender { get; set; }

        public object Selected { get; set; }

        public IWorkspaceItem Item { get; set; }
    }

    public partial class MessagesListChanged
    {
    }

    public partial class MultiUserMessage
    {
    }

    public enum WorkspaceChangeAction
    {
        Added,
        Removed,
        Modified,
        ItemsRemoved,
        LoadedItemChanged,
        Change,
    }

    public enum ChangeIncidents
    {
        None,
        VesselId,
    }

    public partial class WorkspaceChanged
    {
        public WorkspaceChanged()
        {
        }

        public WorkspaceChanged(WorkspaceChangeAction action, IWorkspace workspace)
        {
            Action = action;
            Workspace = workspace;
        }

        public WorkspaceChangeAction Action { get; set; }

        public ChangeIncidents ChangeInfo { get; set; }

        public IWorkspace Workspace { get; set; }
    }
}
