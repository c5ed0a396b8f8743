using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using GALDALOR.Commons.ObservableModel.ComponentModel;
using GALDALOR.Commons.ObservableModel.UndoRedo;

namespace GALDALOR.Commons.ObservableModel
{
    /// <summary>
    /// A property registered on an <see cref="ObservableObject"/> type: its name, value type,
    /// default value, options and the validation, change, undo-description and coercion hooks.
    /// Values are stored per object by <see cref="ObservableObject"/>.
    /// </summary>
    public abstract class ObservableProperty
    {
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// These are the registrations of each declaring type, in registration order.
        /// </summary>
        private static readonly Dictionary<Type, List<ObservableProperty>> PropertiesByOwner = new Dictionary<Type, List<ObservableProperty>>();
        /// <summary>
        /// This caches the GetProperties result per type, stored only after every type in the chain
        /// has registered.
        /// </summary>
        private static readonly Dictionary<Type, IList<ObservableProperty>> PropertiesByType = new Dictionary<Type, IList<ObservableProperty>>();

        protected ObservableProperty(string name, Type ownerType, Type propertyType, PropertyMetadataOptions options)
        {
            Name = name;
            OwnerType = ownerType;
            PropertyType = propertyType;
            MetadataOptions = options;
        }

        public string Name { get; }

        public Type OwnerType { get; }

        public Type PropertyType { get; }

        public PropertyMetadataOptions MetadataOptions { get; protected set; }

        /// <summary>The metadata of the registration, with the overrides of derived types.</summary>
        public PropertyMetadata DefaultMetadata
        {
            // A new instance is returned on every read.
            get { return new PropertyMetadata(this); }
        }

        internal abstract object GetDefaultValueObject(Type ownerType);

        /// <summary>
        /// The type whose CLR property describes this property for <paramref name="ownerType"/>:
        /// the nearest type that overrode the metadata, else the registering type.
        /// </summary>
        internal abstract Type GetDescribingType(Type ownerType);

        public bool HasOption(PropertyMetadataOptions option)
        {
            // This is true when any bit of option is set, so a combined option matches on any one
            // of its flags.
            return (MetadataOptions & option) != 0;
        }

        internal PropertyInfo PropertyInfo
        {
            // This is looked up on each read. It is null when OwnerType has no property of this
            // name.
            get { return OwnerType.GetProperty(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic); }
        }

        public override string ToString()
        {
            return OwnerType.Name + "." + Name;
        }

        public static ObservableProperty<T> Register<TOwner, T>(Expression<Func<TOwner, T>> property, PropertyMetadataOptions options)
            where TOwner : ObservableObject
        {
            // The property's default is default(T).
            return Register(property, default(T), options);
        }

        /// <summary>Registers with no default value, a validation hook and optionally change and coercion hooks.</summary>
        public static ObservableProperty<T> Register<TOwner, T>(
            Expression<Func<TOwner, T>> property,
            PropertyMetadataOptions options,
            Action<TOwner, T, ValidationArgs> validate,
            Action<TOwner, ObservablePropertyChangedEventArgs> changed = null,
            Func<TOwner, T, T> coerce = null)
            where TOwner : ObservableObject
        {
            // The parameter names differ from the full overload's, so calls naming its
            // parameters (metadataOptions:, validateValueCallback:) bind to it alone.
            return Register(property, default(T), options, validate, changed, null, coerce);
        }

        /// <summary>Registers with no default value and a change hook.</summary>
        public static ObservableProperty<T> Register<TOwner, T>(
            Expression<Func<TOwner, T>> property,
            PropertyMetadataOptions options,
            Action<TOwner, ObservablePropertyChangedEventArgs> changed)
            where TOwner : ObservableObject
        {
            // There are no validation, undo-description or coercion hooks.
            return Register(property, default(T), options, null, changed);
        }

        /// <summary>Registers with a default value and a change hook.</summary>
        public static ObservableProperty<T> Register<TOwner, T>(
            Expression<Func<TOwner, T>> property,
            T value,
            PropertyMetadataOptions options,
            Action<TOwner, ObservablePropertyChangedEventArgs> changed)
            where TOwner : ObservableObject
        {
            return Register(property, value, options, null, changed);
        }

        public static ObservableProperty<T> Register<TOwner, T>(
            Expression<Func<TOwner, T>> property,
            T defaultValue = default(T),
            PropertyMetadataOptions metadataOptions = PropertyMetadataOptions.None,
            Action<TOwner, T, ValidationArgs> validateValueCallback = null,
            Action<TOwner, ObservablePropertyChangedEventArgs> propertyChangedCallback = null,
            Func<TOwner, T, T, UndoDescription> undoDescriptionCallback = null,
            Func<TOwner, T, T> coerceValueCallback = null)
            where TOwner : ObservableObject
        {
            // Only a member access is accepted, such as o => o.Width; fields pass too.
            // Conversions, calls and arithmetic are rejected, and only the member name is kept.
            var member = property.Body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression must name a property of " + typeof(TOwner).Name + ".", nameof(property));
            }
            var registered = new ObservableProperty<T>(member.Member.Name, typeof(TOwner), defaultValue, metadataOptions);
            // Each hook is wrapped to take ObservableObjectCore and cast it to TOwner. The
            // metadata is stored under TOwner with no options or default of its own.
            registered.AddMetadata(typeof(TOwner),
                validateValueCallback == null ? null : (Action<ObservableObjectCore, T, ValidationArgs>)((o, v, a) => validateValueCallback((TOwner)o, v, a)),
                propertyChangedCallback == null ? null : (Action<ObservableObjectCore, ObservablePropertyChangedEventArgs>)((o, e) => propertyChangedCallback((TOwner)o, e)),
                undoDescriptionCallback == null ? null : (Func<ObservableObjectCore, T, T, UndoDescription>)((o, a, b) => undoDescriptionCallback((TOwner)o, a, b)),
                coerceValueCallback == null ? null : (Func<ObservableObjectCore, T, T>)((o, v) => coerceValueCallback((TOwner)o, v)));
            lock (SyncRoot)
            {
                List<ObservableProperty> list;
                if (!PropertiesByOwner.TryGetValue(typeof(TOwner), out list))
                {
                    list = new List<ObservableProperty>();
                    PropertiesByOwner[typeof(TOwner)] = list;
                }
                // Duplicates are checked per declaring type only. A subclass may register the same
                // name again, and Find then returns the subclass's property.
                if (list.Any(p => p.Name == registered.Name))
                {
                    throw new InvalidOperationException("The property " + registered + " is already registered.");
                }
                list.Add(registered);
            }
            return registered;
        }

        /// <summary>
        /// The properties registered on <paramref name="type"/> and its base types, base types
        /// first, each in registration order.
        /// </summary>
        public static IList<ObservableProperty> GetProperties(Type type)
        {
            IList<ObservableProperty> cached;
            lock (SyncRoot)
            {
                if (PropertiesByType.TryGetValue(type, out cached))
                {
                    return cached;
                }
            }
            var chain = new List<Type>();
            // The chain is built up to object, inserting at the front so base types come first.
            // For C : B : A this gives object, A, B, C.
            for (var t = type; t != null; t = t.BaseType)
            {
                // Static fields of the type hold the registrations; touching the type runs them.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                // Class constructors run outside SyncRoot: they call Register, which takes
                // SyncRoot, so holding it here could deadlock with another thread initializing the
                // same type.
                chain.Insert(0, t);
            }
            var result = new List<ObservableProperty>();
            lock (SyncRoot)
            {
                foreach (var t in chain)
                {
                    List<ObservableProperty> list;
                    if (PropertiesByOwner.TryGetValue(t, out list))
                    {
                        result.AddRange(list);
                    }
                }
                // The registrations of the whole chain have run, so the list of this type is final.
                PropertiesByType[type] = result.AsReadOnly();
            }
            return result.AsReadOnly();
        }

        /// <summary>The property of <paramref name="type"/> (or a base type) with this name, or null.</summary>
        public static ObservableProperty Find(Type type, string name)
        {
            // The most derived registration wins when a subclass registers the same name again.
            return GetProperties(type).LastOrDefault(p => p.Name == name);
        }

        internal abstract bool ValidateObject(ObservableObjectCore owner, object value, ValidationArgs args);

        internal abstract object CoerceObject(ObservableObjectCore owner, object value);

        internal abstract void RaiseChanged(ObservableObjectCore owner, ObservablePropertyChangedEventArgs e);

        internal abstract UndoDescription DescribeChange(ObservableObjectCore owner, object oldValue, object newValue);
    }

    /// <summary>
    /// A typed property. Per-type metadata can override the default, the options and the hooks for
    /// a type and its subclasses.
    /// </summary>
    public class ObservableProperty<T> : ObservableProperty
    {
        private class Metadata
        {
            public Action<ObservableObjectCore, T, ValidationArgs> Validate;
            public Action<ObservableObjectCore, ObservablePropertyChangedEventArgs> Changed;
            public Func<ObservableObjectCore, T, T, UndoDescription> Describe;
            public Func<ObservableObjectCore, T, T> Coerce;
            public PropertyMetadataOptions? Options;
            public bool HasDefault;
            public T DefaultValue;
        }

        private readonly Dictionary<Type, Metadata> _metadata = new Dictionary<Type, Metadata>();

        internal ObservableProperty(string name, Type ownerType, T defaultValue, PropertyMetadataOptions options)
            : base(name, ownerType, typeof(T), options)
        {
            DefaultValue = defaultValue;
        }

        public T DefaultValue { get; }

        internal void AddMetadata(Type ownerType,
            Action<ObservableObjectCore, T, ValidationArgs> validate,
            Action<ObservableObjectCore, ObservablePropertyChangedEventArgs> changed,
            Func<ObservableObjectCore, T, T, UndoDescription> describe,
            Func<ObservableObjectCore, T, T> coerce)
        {
            // This replaces any metadata already stored for ownerType. Options stay null and
            // HasDefault stays false, so the registered values apply.
            _metadata[ownerType] = new Metadata { Validate = validate, Changed = changed, Describe = describe, Coerce = coerce };
        }

        /// <summary>
        /// Gives <typeparamref name="TOwner"/> its own metadata for this property. Hooks and
        /// options left null are taken from the base registration.
        /// </summary>
        public void OverrideMetadata<TOwner>(
            T defaultValue = default(T),
            PropertyMetadataOptions? metadataOptions = null,
            Action<TOwner, T, ValidationArgs> validateValueCallback = null,
            Action<TOwner, ObservablePropertyChangedEventArgs> propertyChangedCallback = null,
            Func<TOwner, T, T> coerceValueCallback = null)
            where TOwner : ObservableObject
        {
            // Base hooks are copied now, so metadata added to a base type later does not reach
            // TOwner.
            var baseMetadata = GetMetadata(typeof(TOwner).BaseType);
            _metadata[typeof(TOwner)] = new Metadata
            {
                Validate = validateValueCallback == null ? baseMetadata?.Validate : (o, v, a) => validateValueCallback((TOwner)o, v, a),
                Changed = propertyChangedCallback == null ? baseMetadata?.Changed : (o, e) => propertyChangedCallback((TOwner)o, e),
                Describe = baseMetadata?.Describe,
                Coerce = coerceValueCallback == null ? baseMetadata?.Coerce : (o, v) => coerceValueCallback((TOwner)o, v),
                Options = metadataOptions,
                HasDefault = !EqualityComparer<T>.Default.Equals(defaultValue, default(T)),
                DefaultValue = defaultValue
            };
        }

        internal override object GetDefaultValueObject(Type ownerType)
        {
            return GetDefaultValue(ownerType);
        }

        internal override Type GetDescribingType(Type ownerType)
        {
            // The nearest type with its own metadata wins. With none in the chain, the registering
            // type is used.
            for (var t = ownerType; t != null; t = t.BaseType)
            {
                if (_metadata.ContainsKey(t))
                {
                    return t;
                }
            }
            return OwnerType;
        }

        public T GetDefaultValue(Type ownerType)
        {
            var metadata = GetMetadata(ownerType);
            // Only the nearest metadata is consulted. If A registers 5, B overrides with 7 and C
            // overrides only a hook, C gets 5, not 7.
            return metadata != null && metadata.HasDefault ? metadata.DefaultValue : DefaultValue;
        }

        public PropertyMetadataOptions GetMetadataOptions(Type ownerType)
        {
            var metadata = GetMetadata(ownerType);
            // As with the default, options from the nearest metadata are used, or else the
            // registered options, with no further walk.
            return metadata?.Options ?? MetadataOptions;
        }

        private Metadata GetMetadata(Type ownerType)
        {
            for (var t = ownerType; t != null; t = t.BaseType)
            {
                Metadata metadata;
                if (_metadata.TryGetValue(t, out metadata))
                {
                    return metadata;
                }
            }
            // Null for a type with no metadata in its chain, such as an unrelated type.
            return null;
        }

        internal override bool ValidateObject(ObservableObjectCore owner, object value, ValidationArgs args)
        {
            var metadata = GetMetadata(owner.GetType());
            if (metadata?.Validate != null)
            {
                // The cast throws when value is not a T, including null for a value type.
                metadata.Validate(owner, (T)value, args);
            }
            // This fails when args already held errors, even if the hook added none.
            return !args.HasErrors;
        }

        internal override object CoerceObject(ObservableObjectCore owner, object value)
        {
            var metadata = GetMetadata(owner.GetType());
            // Without a coercion hook the value is returned unchanged.
            return metadata?.Coerce == null ? value : metadata.Coerce(owner, (T)value);
        }

        internal override void RaiseChanged(ObservableObjectCore owner, ObservablePropertyChangedEventArgs e)
        {
            GetMetadata(owner.GetType())?.Changed?.Invoke(owner, e);
        }

        internal override UndoDescription DescribeChange(ObservableObjectCore owner, object oldValue, object newValue)
        {
            var describe = GetMetadata(owner.GetType())?.Describe;
            // Null when the chain has no undo-description hook.
            return describe == null ? null : describe(owner, (T)oldValue, (T)newValue);
        }
    }
}
