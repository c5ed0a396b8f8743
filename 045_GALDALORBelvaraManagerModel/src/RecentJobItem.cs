namespace GALDALOR.Belvara.Manager.Model
{
    using System;
    using System.ComponentModel;
    using GALDALOR.Belvara.Manager.Log;


    /// <summary>
    /// Represents a single recent job item.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    public class RecentJobItem : INotifyPropertyChanged
    {
        /// <summary>
        /// The id is fixed at construction; every other value can change and notifies bound views.
        /// </summary>
        private readonly Guid _id;
        private string _name;
        private string _workspace;
        private string _workflowFile;
        private DateTime _lastAccessedDate;
        private bool _isPinned;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecentJobItem"/> class.
        /// </summary>
        public RecentJobItem(Guid id, string name, string workspace, string workflowFile, 
            DateTime lastAccessedDate, bool isPinned)
        {
            // Fields are set directly so that construction raises no change events; subscribers
            // can only attach afterwards.
            this._id = id;
            this._name = name;
            this._workspace = workspace;
            this._workflowFile = workflowFile;
            this._lastAccessedDate = lastAccessedDate;
            this._isPinned = isPinned;
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the identifier for the recent job item.
        /// </summary>
        public Guid Id => this._id;

        /// <summary>
        /// Gets or sets the name for the recent job item.
        /// </summary>
        public string Name
        {
            get => this._name;
            set
            {
                // String equality is by value, so assigning an equal string raises no event; null
                // to null also counts as unchanged.
                if (this._name == value)
                {
                    return;
                }

                this._name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Gets or sets the workspace for the recent job item.
        /// </summary>
        public string Workspace
        {
            get => this._workspace;
            set
            {
                if (this._workspace == value)
                {
                    return;
                }

                this._workspace = value;
                this.OnPropertyChanged(nameof(this.Workspace));
            }
        }

        /// <summary>
        /// Gets or sets the path for the recent job item.
        /// </summary>
        public string WorkflowFile
        {
            get => this._workflowFile;
            set
            {
                if (this._workflowFile == value)
                {
                    return;
                }

                this._workflowFile = value;
                this.OnPropertyChanged(nameof(this.WorkflowFile));
                // Tooltip is derived from WorkflowFile, so bound tooltips refresh only if its
                // change is raised here too.
                this.OnPropertyChanged(nameof(this.Tooltip));
            }
        }

        /// <summary>
        /// Gets or sets the date this recent job was last accessed.
        /// </summary>
        public DateTime LastAccessedDate
        {
            get => this._lastAccessedDate;
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind counts
                // as unchanged and raises nothing.
                if (this._lastAccessedDate == value)
                {
                    return;
                }

                this._lastAccessedDate = value;
                this.OnPropertyChanged(nameof(this.LastAccessedDate));
                // Tooltip also embeds the access time, so it must be re-announced whenever that
                // time changes.
                this.OnPropertyChanged(nameof(this.Tooltip));
            }
        }

        /// <summary>
        /// Gets the full workflow file path and the date this job was last accessed.
        /// </summary>
        public string Tooltip => $"{this.WorkflowFile}\r\nLast access time: {this.LastAccessedDate}";

        /// <summary>
        /// Gets or sets a value indicating whether or not the job is pinned.
        /// </summary>
        public bool IsPinned
        {
            get => this._isPinned;
            set
            {
                if (this._isPinned == value)
                {
                    return;
                }

                this._isPinned = value;
                this.OnPropertyChanged(nameof(this.IsPinned));
            }
        }

        /// <summary>
        /// Raises the <see cref="INotifyPropertyChanged.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) =>
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
