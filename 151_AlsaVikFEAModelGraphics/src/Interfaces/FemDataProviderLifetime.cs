/*
 * Tracks one data provider, reports each change through the supplied callback, and subscribes to
 * the provider's Destroyed event so that destruction resets the tracked reference and the callback
 * to null.
 */
using System;

namespace AlsaVik.FEAModelGraphics.Interfaces
{
    // Small helper to track a FEM data provider and automatically drop the reference when it reports Destroyed.
    public sealed class FemDataProviderLifetime<T> where T : class, IFEMDataProvider
    {
        private readonly Action<T> _setField;
        private T _current;

        public FemDataProviderLifetime(Action<T> setField)
        {
            _setField = setField ?? throw new ArgumentNullException(nameof(setField));
        }

        /// <summary>
        /// Passing the same instance does nothing; otherwise the old provider is unsubscribed
        /// before the new one is stored and reported, so at most one handler stays attached.
        /// </summary>
        public void Set(T provider)
        {
            if (ReferenceEquals(_current, provider))
            {
                return;
            }

            if (_current != null)
            {
                _current.Destroyed -= OnDestroyed;
            }

            _current = provider;
            _setField(_current);

            if (_current != null)
            {
                _current.Destroyed += OnDestroyed;
            }
        }

        private void OnDestroyed(object sender, EventArgs e)
        {
            Set(null);
        }
    }
}
