/*
 * Wraps ACIS interop thread setup and teardown in a disposable object. The constructor calls
 * acis_interop_thread_init(false), running make_acis_unlocked first unless true is passed, and
 * Dispose calls acis_interop_thread_term(false).
 */
using System;
using System.Runtime.InteropServices;

namespace GALDALOR.Commons.AcisLicense
{
    /// <summary>
    /// ACIS License wrapper
    /// </summary>
    public class AcisLicense : IDisposable
    {
        /// <summary>
        /// Passing true skips make_acis_unlocked. Both branches then make the same init call with
        /// false.
        /// </summary>
        public AcisLicense([MarshalAs(UnmanagedType.U1)] bool isUnlocked)
        {
            if (isUnlocked)
            {
                 Module1.acis_interop_thread_init(false);
            }
            else
            {
                 Module1.make_acis_unlocked();
                 Module1.acis_interop_thread_init(false);
            }
        }

        /// <summary>
        /// Passes false, so the unlock step always runs before init.
        /// </summary>
        public AcisLicense() : this(false)
        {
        }

         
        private void m_finalizer()
        {
            Module1.acis_interop_thread_term(false);
        }

        private void m_destructor()
        {
            Module1.acis_interop_thread_term(false);
        }

        /// <summary>
        /// Runs the same unlock-then-init sequence as the parameterless constructor.
        /// </summary>
        public void Initialize()
        {
            Module1.make_acis_unlocked();
            Module1.acis_interop_thread_init(false);
        }

        /// <summary>
        /// Both branches reach acis_interop_thread_term(false); the false branch gets there through
        /// m_destructor.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                 Module1.acis_interop_thread_term(false);
            }
            else
            {
                m_destructor();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
