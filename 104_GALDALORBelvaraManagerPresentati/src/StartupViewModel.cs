/*
 * View model base that offers a Refresh hook, which does nothing unless overridden.
 */
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class StartupViewModel : ViewModelBase
    {
        public virtual void Refresh()
        {
        }
    }
}
