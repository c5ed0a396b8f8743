using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>
    /// The storage and rules of <see cref="ObservableObject"/>. The property-by-name accessors
    /// used inside property getters and setters (<c>GetValue&lt;T&gt;()</c>, <c>SetValue(value)</c>)
    /// live here, one class below the accessors that take the property, so that a call such as
    /// <c>SetValue(NameProperty, "x")</c> is never ambiguous with <c>SetValue("x", "Name")</c>.
    /// An object that stores its values by <see cref="ObservableProperty"/>. Setting a value
    /// coerces it, runs the property's validation hook (a value with errors is refused and the
    /// errors are kept for <see cref="INotifyDataErrorInfo"/>), stores it, records the change for
    /// undo and raises the property's change hook and <see cref="PropertyChanged"/>. Between
    /// <see cref="BeginInit"/> and <see cref="EndInit"/> values are stored without hooks, events or
    /// undo.
    /// </summary>
    public abstract partial class ObservableObjectCore : INotifyPropertyChanged, INotifyDataErrorInfo, ISupportInitialize
    {
        private readonly Dictionary<ObservableProperty, object> _values = new Dictionary<ObservableProperty, object>();
        private readonly Dictionary<string, List<ValidationResult>> _errors = new Dictionary<string, List<ValidationResult>>();
        private int _initCount;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>True between <see cref="BeginInit"/> and the matching <see cref="EndInit"/>.</summary>
        public bool IsInitializing
        {
            get { return _initCount > 0; }
        }

        /// <summary>The key of the service lifetime scope <see cref="GetService{T}"/> resolves in.</summary>
        protected virtual Guid ServiceLifetimeID
        {
            get { return Guid.Empty; }
        }

        internal Guid ServiceLifetimeKey
        {
            get { return ServiceLifetimeID; }
        }

        #region Values

        public IEnumerable<ObservableProperty> GetObservableProperties()
        {
            return ObservableProperty.GetProperties(GetType());
        }

        public ObservableProperty GetObservableProperty(string propertyName)
        {
            return ObservableProperty.Find(GetType(), propertyName);
        }

        /// <summary>The property named <paramref name="propertyName"/> registered on <paramref name="ownerType"/> or its base types.</summary>
        public ObservableProperty GetObservableProperty(Type ownerType, string propertyName)
        {
            return ObservableProperty.Find(ownerType, propertyName);
        }

        public bool HasProperty(ObservableProperty property)
        {
            return property != null && property.OwnerType.IsAssignableFrom(GetType());
        }

        public bool HasProperty<T>(ObservableProperty<T> property)
        {
            return HasProperty((ObservableProperty)property);
        }

        /// <summary>Gets the value of the property registered under the calling property's name.</summary>
        protected T GetValue<T>([CallerMemberName] string propertyName = null)
        {
            return GetTypedValue((ObservableProperty<T>)RequireProperty(propertyName));
        }

        internal T GetTypedValue<T>(ObservableProperty<T> property)
        {
            object value;
            if (_values.TryGetValue(property, out value))
            {
                return (T)value;
            }
            return property.GetDefaultValue(GetType());
        }

        public object GetValue(ObservableProperty property)
        {
            object value;
            return _values.TryGetValue(property, out value) ? value : property.GetDefaultValueObject(GetType());
        }

        /// <summary>Sets the value of the property registered under the calling property's name.</summary>
        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            SetValueCore(RequireProperty(propertyName), value);
        }

        /// <summary>
        /// Runs the validation hook of <paramref name="property"/> on <paramref name="value"/> and
        /// keeps what it says as the property's errors. Returns false when there is an error.
        /// </summary>
        public bool ValidateProperty(ObservableProperty property, object value)
        {
            var args = new ValidationArgs(property);
            property.ValidateObject(this, value, args);
            SetErrors(property.Name, args.Results);
            return !args.HasErrors;
        }

        /// <summary>Tells listeners that the property's value must be read again.</summary>
        public void InvalidateProperty(ObservableProperty property)
        {
            OnPropertyChanged(property.Name);
        }

        private ObservableProperty RequireProperty(string propertyName)
        {
            var property = ObservableProperty.Find(GetType(), propertyName);
            if (property == null)
            {
                throw new InvalidOperationException("No observable property " + propertyName + " is registered on " + GetType().Name + ".");
            }
            return property;
        }

        internal void SetValueCore(ObservableProperty property, object value)
        {
            if (!HasProperty(property))
            {
                throw new InvalidOperationException("The property " + property + " is not registered on " + GetType().Name + ".");
            }
            value = property.CoerceObject(this, value);
            if (!ValidateProperty(property, value))
            {
                return;
            }
            var oldValue = GetValue(property);
            bool unchanged = Equals(oldValue, value);
            _values[property] = value;
            if (unchanged)
            {
                return;
            }
            OnValueStored(property, oldValue, value);
            if (IsInitializing)
            {
                return;
            }
            RecordUndo(property, oldValue, value);
            var e = new ObservablePropertyChangedEventArgs(property, oldValue, value);
            property.RaiseChanged(this, e);
            OnObservablePropertyChanged(e);
        }

        /// <summary>Stores a value as read by a deserializer: no coercion, validation, undo or notification.</summary>
        internal void LoadValue(ObservableProperty property, object value)
        {
            var oldValue = GetValue(property);
            _values[property] = value;
            OnValueStored(property, oldValue, value);
        }

        /// <summary>Called whenever a value is stored, also while initializing.</summary>
        protected virtual void OnValueStored(ObservableProperty property, object oldValue, object newValue)
        {
        }

        protected virtual void OnObservablePropertyChanged(ObservablePropertyChangedEventArgs e)
        {
            if (e.Property.HasOption(PropertyMetadataOptions.NoEvents))
            {
                return;
            }
            PropertyChanged?.Invoke(this, e);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Errors

        public bool HasErrors
        {
            get { return _errors.Values.Any(list => list.Any(r => r.IsError)); }
        }

        /// <summary>True when the last validation of a property of this object gave an error.</summary>
        public virtual bool HasError
        {
            get { return HasErrors; }
        }

        /// <summary>True when the last validation of a property of this object gave a warning.</summary>
        public virtual bool HasWarning
        {
            get { return _errors.Values.Any(list => list.Any(r => !r.IsError)); }
        }

        /// <summary>Validates every property with its present value and keeps what the hooks say.</summary>
        public virtual void Validate()
        {
            foreach (var property in GetObservableProperties())
            {
                ValidateProperty(property, GetValue(property));
            }
        }

        public IEnumerable GetErrors(string propertyName)
        {
            List<ValidationResult> list;
            if (propertyName == null)
            {
                return _errors.Values.SelectMany(l => l).ToList();
            }
            return _errors.TryGetValue(propertyName, out list) ? list : new List<ValidationResult>();
        }

        private void SetErrors(string propertyName, IEnumerable<ValidationResult> results)
        {
            var list = results.ToList();
            List<ValidationResult> old;
            bool hadAny = _errors.TryGetValue(propertyName, out old) && old.Count > 0;
            if (list.Count == 0)
            {
                _errors.Remove(propertyName);
            }
            else
            {
                _errors[propertyName] = list;
            }
            if (hadAny || list.Count > 0)
            {
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>The public properties of <paramref name="type"/> and its base types.</summary>
        protected static System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo> EnumerateProperties(Type type)
        {
            return type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
        }

        #region Initialization

        public virtual void BeginInit()
        {
            _initCount++;
        }

        public virtual void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                OnInitialized();
            }
        }

        /// <summary>Called when the outermost <see cref="EndInit"/> is reached.</summary>
        protected virtual void OnInitialized()
        {
        }

        #endregion

        #region Services

        /// <summary>
        /// The service of type <typeparamref name="T"/> for this object: the container's in the
        /// object's service lifetime scope (see <see cref="ServiceLifetimeID"/>), else null.
        /// </summary>
        public virtual T GetService<T>() where T : class
        {
            var container = ServiceContainer.Current;
            if (container == null)
            {
                return null;
            }
            var id = ServiceLifetimeID;
            return id == Guid.Empty ? container.TryResolve<T>() : container.TryResolve<T>(id);
        }

        #endregion

        #region Undo

        private void RecordUndo(ObservableProperty property, object oldValue, object newValue)
        {
            if (property.HasOption(PropertyMetadataOptions.NoUndo))
            {
                return;
            }
            var service = GetService<IUndoRedoService>();
            if (service == null || service.IsSuspended || service.IsInUndoScope || service.IsInRedoScope)
            {
                return;
            }
            var description = property.DescribeChange(this, oldValue, newValue);
            var command = description == null ? BuildPropertyCommand(property, newValue) : description.Command;
            service.AddUndoRedoAction(new PropertyChangeUndoRedoAction(this, property, oldValue, newValue, command));
        }

        private string BuildPropertyCommand(ObservableProperty property, object newValue)
        {
            var scriptable = this as IScriptableObject;
            var builder = GetService<IScriptBuilder>();
            if (scriptable == null || builder == null || string.IsNullOrEmpty(scriptable.ScriptName))
            {
                return null;
            }
            return builder.BuildPropertySetterStatement(scriptable.ScriptName, property.Name, newValue);
        }

        /// <summary>Opens an undo transaction named by the script of <paramref name="command"/>.</summary>
        public UndoTransactionScope BeginUndoScope(Expression<Action> command)
        {
            string text = null;
            var builder = GetService<IScriptBuilder>();
            var call = command.Body as MethodCallExpression;
            var scriptable = this as IScriptableObject;
            if (builder != null && call != null && scriptable != null)
            {
                var arguments = call.Arguments.Select(a => Expression.Lambda(a).Compile().DynamicInvoke()).ToArray();
                text = builder.BuildMethodCallStatement(scriptable.ScriptName, call.Method.Name, arguments);
            }
            return new UndoTransactionScope(GetService<IUndoRedoService>(), text, null);
        }

        public UndoTransactionScope BeginUndoScope(string command, string description)
        {
            return new UndoTransactionScope(GetService<IUndoRedoService>(), command, description);
        }

        /// <summary>Changes made until the returned scope is disposed are not recorded for undo.</summary>
        public IDisposable SuspendUndo()
        {
            return new UndoSuspension(GetService<IUndoRedoService>());
        }

        private sealed class UndoSuspension : IDisposable
        {
            private IUndoRedoService _service;

            public UndoSuspension(IUndoRedoService service)
            {
                _service = service;
                _service?.BeginSuspend();
            }

            public void Dispose()
            {
                _service?.EndSuspend();
                _service = null;
            }
        }

        #endregion
    }

    /// <summary>An object that stores its values by <see cref="ObservableProperty"/>; see <see cref="ObservableObjectCore"/>.</summary>
    public abstract class ObservableObject : ObservableObjectCore
    {
        public T GetValue<T>(ObservableProperty<T> property)
        {
            return GetTypedValue(property);
        }

        public void SetValue<T>(ObservableProperty<T> property, T value)
        {
            SetValueCore(property, value);
        }

        public void SetValue(ObservableProperty property, object value)
        {
            SetValueCore(property, value);
        }

        /// <summary>The value stored now, before a value being set is taken in.</summary>
        public T GetCommittedValue<T>(ObservableProperty<T> property)
        {
            return GetTypedValue(property);
        }
    }
}
