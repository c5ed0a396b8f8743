/*
 * A serializable job record keeps a fixed id and editable name, workflow file, workspace, dates,
 * creator and description, and raises PropertyChanged only when a setter stores a different value.
 * Name and WorkflowFile compare strings case-sensitively, while CreatedBy, Description and
 * Workspace ignore case, so a change in case alone is dropped for those three.
 */
using System;
using System.ComponentModel;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
	[Serializable , LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model") ] 
	public class JobItem : INotifyPropertyChanged
      {
            /// <summary>
            /// Readonly and exposed only through Uid, so the id is fixed by the constructor and
            /// never raises a change notification.
            /// </summary>
            private readonly Guid _id;
            private string _name;
            private string _workflowFile;
            private string _workspace;
            private DateTime _lastModifiedDate;
            private DateTime _createdDate;
            private string _createdBy;
            private string _description;

            public Guid Uid => _id;

            public string Name
            {
                  get => _name;
                  set
                  {
                        // String == is ordinal and case-sensitive, so "Job" to "job" stores the
                        // new value and notifies, while null to null returns early.
                        if (_name == value) return;
                        
                        _name = value;
                        OnPropertyChanged(nameof(Name));
                  }
            }

            public string WorkflowFile
            {
                  get => _workflowFile;
                  set
                  {
                        if (_workflowFile == value) return;
                        
                        _workflowFile = value;
                        OnPropertyChanged(nameof(WorkflowFile));
                  }
            }

            public DateTime LastModifiedDate
            {
                  get => _lastModifiedDate;
                  set
                  {
                        // DateTime equality compares ticks only, so a value with equal ticks but a
                        // different Kind is ignored and the old Kind stays.
                        if (_lastModifiedDate == value) return;
                        
                        _lastModifiedDate = value;
                        OnPropertyChanged(nameof(LastModifiedDate));
                  }
            }

            public DateTime CreatedDate
            {
                  get => _createdDate;
                  set
                  {
                        if (_createdDate == value) return;
                        
                        _createdDate = value;
                        OnPropertyChanged(nameof(CreatedDate));
                  }
            }

            public string CreatedBy
            {
                  get => _createdBy;
                  set
                  {
                        // OrdinalIgnoreCase makes "admin" to "ADMIN" compare as 0, so the old
                        // casing is kept and no event fires; null against a non-null string
                        // compares nonzero and updates.
                        if (String.Compare(_createdBy, value, StringComparison.OrdinalIgnoreCase) == 0) return;

                        _createdBy = value;
                        OnPropertyChanged(nameof(CreatedBy));
                  }
            }

            public string Description
            {
                  get => _description;
                  set
                  {
                        if (String.Compare(_description, value, StringComparison.OrdinalIgnoreCase) == 0) return;

                        _description = value;
                        OnPropertyChanged(nameof(Description));
                  }
            }

            public string Workspace
            {
                  get => _workspace;
                  set
                  {
                        if (String.Compare(_workspace, value, StringComparison.OrdinalIgnoreCase) == 0) return;

                        _workspace = value;
                        OnPropertyChanged(nameof(Workspace));
                  }
            }

            /// <summary>
            /// Assigns backing fields directly, so construction raises no PropertyChanged and
            /// nothing is checked, including nulls.
            /// </summary>
            public JobItem(Guid id, string name, string workflowFile, string workspace, DateTime lastModifiedDate, DateTime createdDate, string createdBy, string description)
            {
                  _id = id;
                  _name = name;
                  _workflowFile = workflowFile;
                  _workspace = workspace;
                  _lastModifiedDate = lastModifiedDate;
                  _createdDate = createdDate;
                  _createdBy = createdBy;
                  _description = description;
            }

            /// <summary>
            /// Targets the event's backing delegate so subscribers are left out of serialization;
            /// after deserialization the event has no handlers until they resubscribe.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// With no subscribers the null-conditional call does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }
}
