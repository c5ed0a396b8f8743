/*
 * Message object wrapping one Activity, set at construction and not settable from outside the
 * class.
 */
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model
{
    public class CurrentActivityChangedMessage
    {
        public Activity Activity { get; private set; }

        public CurrentActivityChangedMessage(Activity activity)
        {
            this.Activity = activity;
        }
    }
}
