/*
 * Gives each notification a new random Guid when it is built and exposes it through Id, whose
 * setter is private, so neither derived types nor callers can replace it afterwards.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    using GALDALOR.Belvara.Manager.Log;
    using MethodBoundaryAspect.Fody.Attributes;
    using System;
    using System.Runtime.CompilerServices;

    public abstract class NotificationBase : INotification
    {
        private Guid _id;

        protected NotificationBase()
        {
            // The value goes through the private setter into SetId and then _id, and Guid.NewGuid
            // makes two instances sharing an Id practically impossible.
            Id = Guid.NewGuid();
        }

        #region INotification

        #region Properties

        public Guid Id
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
            get => GetId();
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
            private set => SetId(value);
        }

        #endregion

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Guid GetId()
        {
            return _id;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetId(Guid value)
        {
            _id = value;
        }

        #endregion
    }
}
