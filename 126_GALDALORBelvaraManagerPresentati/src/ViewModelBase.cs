/*
 * Root view model with an observable Title, a TypeName taken from the runtime class name, and
 * close hooks. CanClose allows closing and OnClosed does nothing unless overridden.
 */
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ViewModelBase : Observable
    {
        private string _title;
        public virtual string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetValue(ref _title, value, () => Title);
            }
        }

        public virtual string TypeName
        {
            get { return GetType().Name; }
        }

        public virtual bool CanClose()
        {
            return true;
        }

        public virtual void OnClosed()
        {
        }
    }
}
