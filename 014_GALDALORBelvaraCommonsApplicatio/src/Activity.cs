/*
 * Wraps a task-execution job as an observable activity, and the activity's status is worked out
 * from the job's state each time it is read. The constructor registers Notify as a job callback.
 * Notify turns job events into property-change notifications and into the Aborted, Completed and
 * Faulted events. Every property change is also published on the shared event aggregator, and
 * changes published by the owner are raised again here as an Owner change. Abort, Suspend, Resume
 * and Unqueue act through the job's connection, and CleanUp ends the aggregator subscription.
 */
using System;
using System.ComponentModel;

using OBBEBEX.One.TaskExecution;

using GALDALOR.Commons.ModelCore;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class Activity : ObservableObject, IActivity, ILocalizable
	{
		public Activity(TaskExecutionJob job, object context, object owner, ILocalizationService localizationService,
			IEventAggregator eventAggregator)
		{
			Job = job;
			Context = context;
			Owner = owner;
			LocalizationService = localizationService;
			this.eventAggregator = eventAggregator;

			// The token is kept so that CleanUp can end this subscription later.
			OwnerPropertyChangedToken = this.eventAggregator.Subscribe<PropertyChangedMessage>(HandleOwnerPropertyChanged);

			// Job events reach Notify from here on.
			job.AddCallback(Notify);
		}

		public event EventHandler Aborted;
		public event EventHandler Completed;
		public event EventHandler<FaultedEventArgs> Faulted;

		public object Context { get; private set; }

		public object CurrentState
		{
			get => currentState;

			set => SetValue(ref currentState, value);
		}

		public ILocalizationService LocalizationService { get; private set; }

		public string Message
		{
			get => message;

			set => SetValue(ref message, value);
		}

		public object Owner { get; private set; }

		public double Progress
		{
			get => progress;

			set => SetValue(ref progress, value);
		}

		public ActivityStatus Status
		{
			get
			{
				// Status is derived from the job state and not stored. For example, a Disposed job
				// reads as Aborted and a Terminated one reads as Faulted. Any state not listed
				// here throws InvalidOperationException.
				switch (Job.State)
				{
					case TaskExecutionJobState.Aborted:
					case TaskExecutionJobState.Disposed:
						return ActivityStatus.Aborted;
					case TaskExecutionJobState.Finished:
						return ActivityStatus.Completed;
					case TaskExecutionJobState.Running:
						return ActivityStatus.Executing;
					case TaskExecutionJobState.Failed:
					case TaskExecutionJobState.Terminated:
						return ActivityStatus.Faulted;
					case TaskExecutionJobState.Suspended:
						return ActivityStatus.Suspended;
					case TaskExecutionJobState.Queued:
					case TaskExecutionJobState.Initializing:
						// The local flag set by Abort overrides the job state here. An aborted job
						// that is still Queued or Initializing therefore reads as Aborted rather
						// than NotStarted.
						if (aborted)
						{
							return ActivityStatus.Aborted;
						}

						return ActivityStatus.NotStarted;
					default:
						throw new InvalidOperationException();
				}
			}
		}

		protected internal TaskExecutionJob Job { get; private set; }

		private SubscriptionToken OwnerPropertyChangedToken { get; set; }

		/// <inheritdoc />
		public void Abort()
		{
			// A suspended job is resumed before it is aborted, and a queued one is taken off the
			// queue first. A Completed, Faulted or already Aborted activity makes no connection
			// call.
			switch (Status)
			{
				case ActivityStatus.Suspended:
					Job.Connection.Resume(Job.JobId);
					Job.Connection.Abort(Job.JobId);
					break;
				case ActivityStatus.Executing:
					Job.Connection.Abort(Job.JobId);
					break;
				case ActivityStatus.NotStarted:
					Job.Connection.UnqueueTask(Job.JobId);
					Job.Connection.Abort(Job.JobId);
					break;
			}

			// The flag is set in every case, even when no connection call was made. Status only
			// reads it for Queued or Initializing jobs.
			aborted = true;
		}

		/// <inheritdoc />
		public void Await()
		{
			// Blocks the calling thread, checking IsStopped once a second, so it can return up to
			// a second after the job ends.
			while (!this.IsStopped())
			{
				System.Threading.Thread.Sleep(1000);
			}
		}

		/// <inheritdoc />
		public void Resume()
		{
			// Only a Suspended activity is resumed; any other status returns without doing
			// anything.
			if (Status != ActivityStatus.Suspended)
			{
				return;
			}

			Job.Connection.Resume(Job.JobId);
		}

		/// <inheritdoc />
		public void Suspend()
		{
			// Only an Executing activity is suspended; any other status returns without doing
			// anything.
			if (Status != ActivityStatus.Executing)
			{
				return;
			}

			Job.Connection.Suspend(Job.JobId);
		}

		/// <inheritdoc />
		/// <summary>
		/// Unqueues a task. Does nothing if the task is not queued.
		/// </summary>
		public void Unqueue()
		{
			if (Status != ActivityStatus.NotStarted)
			{
				return;
			}

			Job.Connection.UnqueueTask(Job.JobId);
		}

		/// <summary>
		/// This method is called to ensure the specified object can be garbage collected.
		/// </summary>
		public void CleanUp()
		{
			eventAggregator.Unsubscribe(OwnerPropertyChangedToken);
		}

		internal void Notify(TaskExecutionEvent e)
		{
			switch (e.EventType)
			{
				// Info, Error and Warning events only announce a Message change; Notify does not
				// write the message text for them.
				case TaskExecutionEventType.Info:
				case TaskExecutionEventType.Error:
				case TaskExecutionEventType.Warning:
					RaisePropertyChanged(nameof(Message));
					break;
				case TaskExecutionEventType.StateChange:
					// For a finished, failed or aborted job the Message is set first and then the
					// matching event is raised. Other states, such as Running or Suspended, only
					// lead to the Status notification below.
					switch (e.JobState)
					{
						case TaskExecutionJobState.Finished:
							OnCompleted();
							break;
						case TaskExecutionJobState.Failed:
							Message = e.ErrorInfo.Message;
							OnFaulted(e.ErrorInfo.Exception);
							break;
						case TaskExecutionJobState.Aborted:
							Message = this.GetLocalizedString(LocalizationKeys.Aborted);
							OnAborted();
							break;
					}

					// Raised for every state change, because Status has no setter that could
					// announce the change itself.
					RaisePropertyChanged(nameof(Status));
					break;
				case TaskExecutionEventType.Progress:
					// Only announces the change; Notify itself does not write the Progress value.
					RaisePropertyChanged(nameof(Progress));
					break;
			}
		}

		protected override void RaisePropertyChanged(PropertyChangedEventArgs e)
		{
			base.RaisePropertyChanged(e);
			// Every change, including Message and Status from Notify, also goes on the aggregator.
			// This is how activities whose Owner is this one raise their own Owner change.
			eventAggregator.Publish(new PropertyChangedMessage(this, e.PropertyName));
		}

		private void HandleOwnerPropertyChanged(PropertyChangedMessage m)
		{
			// Matched by reference, so only messages whose source is this exact owner instance
			// count.
			if (ReferenceEquals(m.Source, Owner))
			{
				RaisePropertyChanged(nameof(Owner));
			}
		}

		private void OnAborted()
		{
			// Copying the handler to a local keeps the null check and the call on the same
			// delegate, even if subscribers change in between.
			var handler = Aborted;
			if (handler != null) handler(this, new EventArgs());
		}

		private void OnCompleted()
		{
			var handler = Completed;
			if (handler != null) handler(this, new EventArgs());
		}

		private void OnFaulted(Exception exception)
		{
			var handler = Faulted;
			if (handler != null)
			{
				var args = new FaultedEventArgs
				{
					Exception = exception
				};

				handler(this, args);
			}
		}

		public enum LocalizationKeys
		{
			Aborted
		}

		private readonly IEventAggregator eventAggregator;
		private object currentState;
		private string message;
		private double progress;
		/// <summary>
		/// Set by Abort and never reset.
		/// </summary>
		private bool aborted;
	}
}
