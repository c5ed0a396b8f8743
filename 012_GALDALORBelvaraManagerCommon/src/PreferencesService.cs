#region Using Directives

using System;
using System.Configuration;
using System.Security.Principal;
using System.Xml;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

#endregion

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Manage the preferences storage for the Belvara Manager
    /// </summary>
    [LogAllMethodsAspect]
    public class PreferencesService : IPreferencesService
    {
        #region "Constructors"

        /// <summary>
        /// Set default contexts
        /// </summary>
        public PreferencesService()
        :this("Belvara Manager", WindowsIdentity.GetCurrent().Name)
        {
        }

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// The _lock instance
        /// </summary>
        private readonly object _lockInstance = new object();

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// The lock global
        /// </summary>
        private static readonly object LockGlobal = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="PreferencesService"/> class.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="scope">The scope.</param>
        public PreferencesService(string applicationName, string scope)
        {
            // The scope becomes the key prefix; a null or empty scope leaves keys unprefixed.
            _scope = scope;
            _provider = new LocalFileSettingsProvider();

            // The group name picks the section of the user settings file, so services built with
            // different application names keep separate values.
            _context = new SettingsContext {{"SettingsKey", string.Empty}, {"GroupName", applicationName}};

            _values = new SettingsPropertyValueCollection();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PreferencesService"/> class.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="context">The context.</param>
        public PreferencesService(SettingsProvider provider, SettingsContext context)
        {
            // This overload never sets the scope, so the scope-less Get and Set use bare keys.
            _provider = provider;
            _context = context;

            _values = new SettingsPropertyValueCollection();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Saves the properties under the default scope.
        /// </summary>
        public void Save()
        {
            // The instance lock is always taken before the global lock, the same order as in Get;
            // keeping that order avoids a deadlock between instances.
            lock (_lockInstance)
            {
                // The global lock serializes file access across all instances that share the same
                // settings file.
                lock (LockGlobal)
                {
                    // Every cached value is written, including those only read, so a save writes
                    // back what was loaded.
                    _provider.SetPropertyValues(_context, _values);
                }
            }
        }

        /// <summary>
        /// Gets the preference using the scope and key.
        /// </summary>
        /// <typeparam name="T">The type of the preference.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The value of the preference.</returns>
        public T Get<T>(string key, T defaultValue)
        {
            return Get(_scope, key, defaultValue);
        }

        /// <summary>
        /// Sets the preference under the default scope.
        /// </summary>
        /// <typeparam name="T">The type of the preference.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public void Set<T>(string key, T value)
        {
            Set(_scope, key, value);
        }

        /// <summary>
        /// Gets the preference using the given scope and key.
        /// </summary>
        /// <typeparam name="T">The type of the preference.</typeparam>
        /// <param name="scope">The scope.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The value of the preference.</returns>
        public T Get<T>(string scope, string key, T defaultValue)
        {
            var completeKey = CompleteKey(scope, key);

            lock (_lockInstance)
            {
                // The cache is checked first; only keys not yet seen go to the provider, so later
                // reads never see outside edits to the file.
                var propertyValue = _values[completeKey];
                if (propertyValue == null)
                {
                    var properties = new SettingsPropertyCollection();
                    properties.Add(CreateProperty<T>(completeKey));

                    // Only the provider call takes the global lock; the cache stays under the
                    // instance lock.
                    lock (LockGlobal)
                    {
                        propertyValue = _provider.GetPropertyValues(_context, properties)[completeKey];
                    }

                    if (propertyValue != null)
                    {
                        _values.Add(propertyValue);
                    }
                }

                // A key that is missing from the file is reported as using its default, and the
                // default argument is returned.
                if (propertyValue == null || propertyValue.PropertyValue == null || propertyValue.UsingDefaultValue)
                {
                    return defaultValue;
                }

                // A stored value whose type differs from T, such as an int read back as long,
                // falls back to the default instead of failing the cast.
                if (propertyValue.Property.PropertyType == typeof(T))
                {
                    return (T)propertyValue.PropertyValue;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Sets the preference using the given scope and key.
        /// </summary>
        /// <typeparam name="T">The type of the preference.</typeparam>
        /// <param name="scope">The scope.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public void Set<T>(string scope, string key, T value)
        {
            var completeKey = CompleteKey(scope, key);
            SettingsPropertyValue propertyValue;

            lock (_lockInstance)
            {
                // Set reuses a cached entry even when it was made for another type, so the stored
                // type follows the first Get or Set of the key.
                propertyValue = _values[completeKey];
                if (propertyValue == null)
                {
                    propertyValue = new SettingsPropertyValue(CreateProperty<T>(completeKey));
                    _values.Add(propertyValue);
                }

                propertyValue.PropertyValue = value;
            }

            // Reading SerializedValue makes the XML serializer run now, so a reference type that
            // cannot be serialized fails here rather than at Save.
            if (!typeof(T).IsValueType && value != null && propertyValue.SerializedValue == null)
            {
                throw new Exception("Unable to serialize preference " + key);
            }
        }

        /// <summary>
        /// Completes the key.
        /// </summary>
        /// <param name="scope">The scope.</param>
        /// <param name="key">The key.</param>
        /// <returns>The complete key.</returns>
        private static string CompleteKey(string scope, string key)
        {
            return string.IsNullOrEmpty(scope) ? key : scope + "_" + key;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The context
        /// </summary>
        private readonly SettingsContext _context;
        /// <summary>
        /// The provider
        /// </summary>
        private readonly SettingsProvider _provider;
        /// <summary>
        /// The scope
        /// </summary>
        private readonly string _scope;
        /// <summary>
        /// The values
        /// </summary>
        private readonly SettingsPropertyValueCollection _values;

        /// <summary>
        /// Creates the settings property.
        /// </summary>
        /// <typeparam name="T">The type of the settings property.</typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>SettingsProperty.</returns>
        private SettingsProperty CreateProperty<T>(string propertyName)
        {
            var attributes = new SettingsAttributeDictionary();

            var userAttribute = new UserScopedSettingAttribute();

            // The user-scoped attribute makes the local file provider write to the per-user file,
            // not the read-only application section.
            attributes.Add(userAttribute.TypeId, userAttribute);

            // The null default value means a missing key is reported as using the default; values
            // are serialized as XML and the property is not read-only.
            return new SettingsProperty(propertyName,
                                        typeof (T),
                                        _provider,
                                        false,
                                        default(T),
                                        SettingsSerializeAs.Xml,
                                        attributes,
                                        false,
                                        false);
        }

        #endregion
    }
}
