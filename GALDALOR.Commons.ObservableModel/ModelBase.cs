using System.Runtime.CompilerServices;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>Base of the model classes: an observable object that can also notify plain (field-backed) properties.</summary>
    public abstract class ModelBase : ObservableObject
    {
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
