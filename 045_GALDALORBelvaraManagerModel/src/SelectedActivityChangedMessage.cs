/*
 * Carries one Activity, given to the constructor and kept in a publicly settable property, as the
 * payload of a selected-activity change message.
 */
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using MethodBoundaryAspect.Fody.Attributes;
using System.Diagnostics;
using Activity = GALDALOR.Belvara.Manager.Model.Activities.Activity;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model
{
    public class SelectedActivityChangedMessage
    {
        [LogAllMethodsAspect]
        public Activity NewActivity
        {
            // Both accessors are marked so the debugger steps over them rather than into them.
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        public SelectedActivityChangedMessage(Activity newActivity)
        {
            NewActivity = newActivity;
        }
    }
}
