namespace GALDALOR.Commons.ModelCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds errors used by <see cref="ValidatableObject"/>.
    /// </summary>
    /// <typeparam name="T">Type of errors.</typeparam>
    public class ErrorsContainer<T>
    {
        /// <summary>
        /// Shared by every container, so it is never handed out for a caller to fill; it stays
        /// empty.
        /// </summary>
        private static readonly T[] NoErrors = Array.Empty<T>();
        /// <summary>
        /// Guards validationResults for writes and for the full scans in both GetErrors overloads.
        /// </summary>
        private readonly object syncRoot = new object();
        private readonly Action<string> raiseErrorsChanged;
        private readonly Dictionary<string, List<T>> validationResults;

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorsContainer{T}"/> class.
        /// </summary>
        /// <param name="raiseErrorsChanged">Handler a error change function.</param>
        public ErrorsContainer(Action<string> raiseErrorsChanged)
        {
            this.raiseErrorsChanged = raiseErrorsChanged ?? throw new ArgumentNullException(nameof(raiseErrorsChanged));
            this.validationResults = new Dictionary<string, List<T>>();
        }

        /// <summary>
        /// Gets a value indicating whether the associated <see cref="ErrorsContainer{T}"/> has errors.
        /// </summary>
        public bool HasErrors => this.validationResults.Count != 0;

        /// <summary>
        /// Gets all the errors.
        /// </summary>
        /// <returns>A lookup table of error messages, keyed by the property names that have errors.</returns>
        public ILookup<string, T> GetErrors()
        {
            // Pairs each error object with its property, so the same instance may be listed under
            // two properties.
            List<KeyValuePair<T, string>> messagesMap = new List<KeyValuePair<T, string>>();
            lock (this.syncRoot)
            {
                foreach (var validationResult in this.validationResults)
                {
                    foreach (var message in validationResult.Value)
                    {
                        messagesMap.Add(new KeyValuePair<T, string>(message, validationResult.Key));
                    }
                }
            }
            // The lookup is built outside the lock from a private copy, so later SetErrors calls
            // do not change it.
            return messagesMap.ToLookup(r => r.Value, r => r.Key);
        }

        /// <summary>
        /// Gets the error messages.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <returns>The error messages for the property.</returns>
        public IEnumerable<T> GetErrors(string propertyName)
        {
            // A null name means every property's errors, gathered into a new list under the lock.
            if (propertyName == null)
            {
                // Provide all errors if the property name is null
                var allErrors = new List<T>();
                lock (this.syncRoot)
                {
                    foreach (var validationResult in this.validationResults.Values)
                    {
                        allErrors.AddRange(validationResult);
                    }
                }
                return allErrors;
            }
            // This read takes no lock, and it returns the stored list itself rather than a copy.
            if (this.validationResults.TryGetValue(propertyName, out List<T> errors))
            {
                return errors;
            }
            // Provide unchanging array that is empty to avoid instantiation
            return NoErrors;
        }

        /// <summary>
        /// Sets validation results.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="newValidationResults">Validation results to set.</param>
        public void SetErrors(string propertyName, IList<T> newValidationResults)
        {
            // Null and empty names share one key, so both address the object-level errors.
            var key = propertyName ?? string.Empty;
            var updated = false;
            lock (this.syncRoot)
            {
                // A null or empty list clears the entry, so an empty list is never stored and
                // HasErrors stays accurate.
                if (newValidationResults != null && newValidationResults.Count > 0)
                {
                    // Stores a copy so that later changes to the caller's list do not reach the
                    // container.
                    this.validationResults[key] = new List<T>(newValidationResults);
                    updated = true;
                }
                else if (this.validationResults.ContainsKey(key))
                {
                    this.validationResults.Remove(key);
                    updated = true;
                }
            }
            // Raised outside the lock, so handlers can read the errors again without a deadlock;
            // nothing is raised when no entry was added, replaced or removed.
            if (updated)
            {
                this.raiseErrorsChanged.Invoke(key);
            }
        }
    }
}
