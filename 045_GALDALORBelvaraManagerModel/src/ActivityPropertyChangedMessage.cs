/*
 * Wraps the Activity whose property changed; only the constructor sets Target.
 */
using GALDALOR.Belvara.Manager.Model.Activities;
namespace GALDALOR.Belvara.Manager.Model
{
  public class ActivityPropertyChangedMessage
  {
    public Activity Target { get; private set; }

    public ActivityPropertyChangedMessage(Activity activity)
    {
      this.Target = activity;
    }
  }
}
