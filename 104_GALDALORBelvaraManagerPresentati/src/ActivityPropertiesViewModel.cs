/*
 * Tracks the activity shown in the properties panel by following current-activity messages. It
 * forces the panel to re-read that activity after a job save, but only when the activity is
 * composite. It also does so after any property-change message that carries a target.
 */
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class ActivityPropertiesViewModel : ToolViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        private Activity _activity;

        #region Constructor

        public ActivityPropertiesViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            Title = "Properties";

	        if (eventAggregator != null)
			{
				eventAggregator.Subscribe<CurrentActivityChangedMessage>(HandleCurrentActivityChanged);
				eventAggregator.Subscribe<JobSavedMessage>(HandleJobSaved);
				eventAggregator.Subscribe<ActivityPropertyChangedMessage>(HandleActivityChanged);
			}
        }

        #endregion

        #region Public Properties

        public override string Uid
        {
            get { return "activityProperties"; }
        }

        public Activity SelectedActivity
        {
            get { return _activity; }
            set { SetValue(ref _activity, value, () => SelectedActivity); }
        }

        /// <summary>
        /// Going through null makes each assignment a real change of value, so views bound to
        /// SelectedActivity are handed the same activity again and re-read its properties.
        /// </summary>
        public void Refresh()
        {
            var activity = SelectedActivity;
            SelectedActivity = null;
            SelectedActivity = activity;
        }

        #endregion

        private void HandleCurrentActivityChanged(CurrentActivityChangedMessage message)
        {
            SelectedActivity = message.Activity;
        }

		private void HandleJobSaved(JobSavedMessage message)
		{
			// Only composite activities are refreshed on save; other selections stay bound as they
			// are.
			if (SelectedActivity is CompositeActivity)
			{
				Refresh();
			}	
		}

	    private void HandleActivityChanged(ActivityPropertyChangedMessage message)
	    {
		    // The target is not compared with the selected activity, so a change on any activity
		    // refreshes the panel.
		    if (message.Target != null)
		    {
			    Refresh();
		    }
	    }
	}
}
