/*
 * A mutable node in an activity tree. It holds an activity's identity, type, name, description,
 * raw property maps and child activities. Parent and ActivityWorkspaceReference link it to other
 * nodes. Children are keyed by an integer, and ConvertToBelvaraManagerJsWriter visits them in
 * ascending key order. That writer also reads the three string maps by key and may overwrite Name
 * and Workspace while it writes output.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public class BelvaraExplorerActivity
    {
        /// <summary>
        /// Only the identity fields and the maps are set here. Parent, ActivityWorkspaceReference,
        /// Workspace and OriginalWorkspace stay null until a caller assigns them.
        /// </summary>
        public BelvaraExplorerActivity(string uid, string name, string originalName, string description, ActivityType activityType,
            string originalActivityType, string programReference, string activityCategory, int order)
        {
            Uid = uid;
            Name = name;
            OriginalName = originalName;
            Description = description;
            ActivityType = activityType;
            OriginalActivityType = originalActivityType;
            ProgramReference = programReference;
            ActivityCategory = activityCategory;
            Order = order;
            // The writer skips a non-sequencer child entirely unless this flag is set to true.
            IsRealActivity = false;
            // The maps start empty rather than null, so ContainsKey lookups on a new node are
            // valid.
            Properties = new Dictionary<string, string>();
            FileProperties = new Dictionary<string, string>();
            AttachmentProperties = new Dictionary<string, string>();
            Children = new Dictionary<int, BelvaraExplorerActivity>();
        }

        public string ActivityCategory { get; private set; }
        public ActivityType ActivityType { get; set; }
        public BelvaraExplorerActivity ActivityWorkspaceReference { get; set; }
        public Dictionary<string, string> AttachmentProperties { get; set; }
        public Dictionary<int, BelvaraExplorerActivity> Children { get; set; }
        public string Description { get; private set; }
        public Dictionary<string, string> FileProperties { get; set; }
        public bool IsRealActivity { get; set; }
        public string Name { get; set; }
        public int Order { get; private set; }
        public string OriginalActivityType { get; set; }
        public string OriginalName { get; private set; }
        public string OriginalWorkspace { get; set; }
        /// <summary>
        /// FindRelativeActivityWorkspace follows Parent links until it reaches the job's root by
        /// reference. A chain that ends at null before the root makes it dereference null.
        /// </summary>
        public BelvaraExplorerActivity Parent { get; set; }
        public string ProgramReference { get; set; }
        public Dictionary<string, string> Properties { get; set; }
        public string Uid { get; private set; }
        public string Workspace { get; set; }
    }
}
