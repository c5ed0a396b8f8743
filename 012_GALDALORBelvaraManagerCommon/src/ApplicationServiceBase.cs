using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Represents a base class to be used to implement an application service.
    /// </summary>
    /// <remarks>
    /// Contains an implementation of the application-level events.
    /// </remarks>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    public abstract class ApplicationServiceBase : IApplicationService
    {
        #region #construction & destruction
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationServiceBase" /> class with a specified event aggregator.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator provided to publish and subscribe application-level messages.</param>
        public ApplicationServiceBase( IEventAggregator eventAggregator )
        {
            this.eventAggregator = eventAggregator;
        }
        #endregion

        #region #data members
        private readonly IEventAggregator eventAggregator;

        private bool isExiting;
        #endregion

        #region #application life cycle
        /// <summary>
        /// Gets a value indicating whether the host application service has been exited.
        /// </summary>
        public bool IsExiting
        {
            // The private setter lets only this class change the flag.
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => this.isExiting;

            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            private set => this.isExiting = value;
        }
        #endregion

        #region #application events
        /// <summary>
        /// Occurs when the host application service is exiting.
        /// </summary>
        public event EventHandler<ApplicationExitEventArgs> ApplicationExit;

        /// <summary>
        /// Occurs when a user is trying to exit the host application service.
        /// </summary>
        public event EventHandler<ApplicationExitingEventArgs> ApplicationExiting;
        #endregion

        #region #application services
        /// <inheritdoc />
        /// <remarks>
        /// This method will be called by the default implementation of <see cref="Exit(int)"/>.
        /// </remarks>
        protected abstract void ExitCore( int exitCode );

        /// <inheritdoc />
        /// <remarks>
        /// This method will always return true once the <see cref="Exit(int)" /> method has been called.
        /// </remarks>
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        public bool CanExit()
        {
            if( IsExiting )
            {
                return true;
            }

            // The aggregator subscribers are asked first; if any of them sets Cancel, the
            // ApplicationExiting event handlers are never raised.
            var exitingMessage = new ApplicationExitingMessage();
            eventAggregator.Publish( exitingMessage );
            if( exitingMessage.Cancel )
            {
                return false;
            }

            // A fresh args object is passed to all handlers in turn, so a handler that sets Cancel
            // can be undone by a later one; only the value left after the last handler counts.
            var eventArgs = new ApplicationExitingEventArgs();
            RaiseApplicationExiting( eventArgs );
            if( eventArgs.Cancel )
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc />
        /// <remarks>
        /// This method will also call the <see cref="ExitCore(int)" /> method.
        /// </remarks>
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        public void Exit( int exitCode )
        {
            // A second Exit call is ignored even with a different exit code, so the first code is
            // the one announced.
            if( IsExiting )
            {
                return;
            }

            // The flag is set before ExitCore runs, so a nested or repeated call to Exit returns
            // at once and CanExit reports true without asking listeners again; this keeps
            // ExitCore, the exited message and the ApplicationExit event to at most one run per
            // instance.
            IsExiting = true;
            // ExitCore runs before anything is announced; if it throws, the exited message and
            // event are skipped while IsExiting stays true, and later Exit calls do nothing.
            ExitCore( exitCode );

            var exitedMessage = new ApplicationExitedMessage { ExitCode = exitCode };
            eventAggregator.Publish( exitedMessage );

            var eventArgs = new ApplicationExitEventArgs( exitCode );
            RaiseApplicationExit( eventArgs );
        }

        /// <inheritdoc />
        /// <remarks>
        /// This method is a short hand access to control the host application life cycle.
        /// Specifically, it calls <see cref="CanExit"/> method to determine whether the host application should exit or not.
        /// If the host application can exit, this method will call <see cref="Exit(int)"/> method with <paramref name="exitCode"/> to exit the host application run.
        /// </remarks>
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        public bool RequestExit( int exitCode )
        {
            // CanExit and Exit are separate calls, so a veto only stops this request; calling Exit
            // directly skips the vetoes entirely.
            bool canExit = CanExit();
            if( canExit )
            {
                Exit( exitCode );
            }

            return canExit;
        }
        #endregion

        #region #event invokers
        /// <summary>
        /// Raises the <see cref="ApplicationExit" /> event.
        /// </summary>
        /// <param name="args">The <see cref="ApplicationExitEventArgs" /> that contains the event data.</param>
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        protected void RaiseApplicationExit( ApplicationExitEventArgs args )
        {
            // The null-conditional call reads the delegate once, so a handler removed at the same
            // moment does not cause a null reference here.
            ApplicationExit?.Invoke( this, args );
        }

        /// <summary>
        /// Raises the <see cref="ApplicationExiting" /> event.
        /// </summary>
        /// <param name="args">The <see cref="ApplicationExitingEventArgs" /> that contains the event data.</param>
        [MethodImpl( MethodImplOptions.AggressiveInlining )]
        protected void RaiseApplicationExiting( ApplicationExitingEventArgs args )
        {
            ApplicationExiting?.Invoke( this, args );
        }
        #endregion
    }
}
