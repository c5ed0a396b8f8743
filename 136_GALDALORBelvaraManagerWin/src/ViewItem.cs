/*
 * Holds a view's id, display title and icon, set once through the constructor and read-only
 * afterwards.
 */
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Win
{
    public class ViewItem
    {
        public string Uid { get; private set; }

        public string Title { get; private set; }

        public ImageSource Icon { get; private set; }

        public ViewItem(string uid, string title, ImageSource icon)
        {
            Uid = uid;
            Title = title;
            Icon = icon;
        }
    }
}
