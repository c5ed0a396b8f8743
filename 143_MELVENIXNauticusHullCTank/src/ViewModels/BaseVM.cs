/*
 * Base for the view models: it raises PropertyChanged and supplies SetProperty, which stores a
 * value, notifies bindings and by default marks MainVM.CurrentInstance as having unsaved changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public abstract class BaseVM : System.ComponentModel.INotifyPropertyChanged
    {
        private bool _hasChanges;

        /// <summary>
        /// Indicates that there are unsaved changes to the Model.
        /// </summary>
        [XmlIgnore]
        public virtual bool HasChanges
        {
            get { return this._hasChanges; }
            set
            {
                // Acts only on a real change; it then asks the main view model, if one exists, to
                // refresh the window title.
                if (this._hasChanges != value)
                {
                    this._hasChanges = value;
                    this.OnPropertyChanged("HasChanges");
                    // Notify that the window title may need to be updated
                    MainVM.CurrentInstance?.UpdateWindowTitle();
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An empty delegate stands in when there are no subscribers, so raising the event never
        /// fails on a null handler.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            (this.PropertyChanged ?? (delegate { })).Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = "", bool SetHasChanges = true)
        {
            // object.Equals also covers nulls; when the value is equal nothing is stored, no event
            // is raised and the result is false.
            if (object.Equals(storage, value))
                return false;

            storage = value;
            this.OnPropertyChanged(propertyName);
            // Marks the main view model as dirty unless SetHasChanges is false or no main instance
            // exists.
            if (MainVM.CurrentInstance != null & SetHasChanges)
            {
                MainVM.CurrentInstance.HasChanges = true;
            }
            return true;
        }

        /// <summary>
        /// Overload that puts the change-tracking flag before the name, so callers can turn
        /// tracking off without naming the property.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, bool trackChanges, [CallerMemberName] string propertyName = "") => this.SetProperty(ref storage, value, propertyName, trackChanges);

    }//End of Class

}//End of Namespace
