using System;
using System.ComponentModel;
using System.Diagnostics;
using log4net;
using System.Reflection;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// Basic implementation of a typical ViewModel class.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        #region Public

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected ViewModelBase()
        {
        }

        /// <summary>
        /// Name of this ViewModel to use instead of the class name.
        /// </summary>
        public virtual string DisplayName { get; protected set; }

        #endregion // Public

        #region Debugging Aides

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name. Calls to this
        /// method are only compiled in a Debug build.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                // Reached only when no public instance property with this name is found through
                // TypeDescriptor. Because of the Conditional attribute, non-DEBUG builds also drop
                // the argument evaluation at each call site.
                string msg = "Invalid property name: " + propertyName;

                // ThrowOnInvalidPropertyName has a private setter and nothing here sets it. Only a
                // subclass overriding the getter turns a bad name into an exception; otherwise the
                // call returns without effect.
                if (this.ThrowOnInvalidPropertyName)
                    throw new Exception(msg);
            }
        }

        /// <summary>
        /// Returns whether an exception is thrown
        /// when an invalid property name is passed to the VerifyPropertyName method.
        /// The default value is false, but subclasses used by unit tests might
        /// override this property's getter to return true.
        /// </summary>
        protected virtual bool ThrowOnInvalidPropertyName { get; private set; }

        #endregion // Debugging Aides

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Triggers the view to refresh itself.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // PropertyChanged is null while nothing is subscribed, and raising it then would throw
            // NullReferenceException. The name is passed on unchecked; VerifyPropertyName is not
            // called here.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IDisposable Members

        /// <summary>
        /// Implement IDisposable.
        /// Do not make this method virtual.
        /// A derived class should not be able to override this method.
        /// </summary>
        public void Dispose()
        {
            // All disposal work lives in OnDispose, which is empty in this class. Disposing a view
            // model that does not override it has no effect, and PropertyChanged subscribers stay
            // attached.
            OnDispose();
        }

        /// <summary>
        /// Override this method to provide for an alternate method to implement 
        /// disposing process.
        /// </summary>
        protected virtual void OnDispose()
        {  
        }
        #endregion // IDisposable Members

        /// <summary>
        /// Logger for this application.
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
