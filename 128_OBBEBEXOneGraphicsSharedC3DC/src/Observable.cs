/*
 * Base class that gives subclasses property change notification. Raising with no subscribers does
 * nothing, and the arguments carry only the property name.
 */
using System.ComponentModel;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public abstract class Observable : INotifyPropertyChanged
    {
        protected void RaisePropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
