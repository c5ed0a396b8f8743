/*
 * Base for dockable content view models. It adds an abstract unique id, an icon found from the
 * concrete type's name, and an observable description, and it passes IContentViewModel.Title
 * through to the inherited Title.
 */
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public abstract class ContentViewModel : ViewModelBase, IContentViewModel
    {
        private string _description;

        public abstract string Uid { get; }

        public virtual ImageSource Icon
        {
            get
            {
                var type = GetType();
                // Every occurrence of the text is replaced, so OrdersViewModel gives the resource
                // name OrdersView.
                var resourceName = type.Name.Replace("ViewModel", "View");
                return IconProvider.GetIcon(type.Assembly, resourceName);
            }
        }

        string IContentViewModel.Title
        {
            get { return Title; }
            set { Title = value; }
        }

        public string Description
        {
            get { return _description; }
            set { SetValue(ref _description, value, () => Description); }
        }

        public override string ToString()
        {
            return Title;
        }
    }
}
