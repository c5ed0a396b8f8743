/*
 * Sets up and tears down ACIS interop thread state in the surface-meshing form, which passes true
 * to acis_interop_thread_init and acis_interop_thread_term, while the Solid helpers pass false.
 * Constructing an instance calls make_acis_unlocked and then init(true). Disposing it calls
 * unlock_thread and then term(true). Static helpers let callers run each of these steps on their
 * own. StartUnlockAcis is paired with EndUnlockAcis, InitializeThread with TerminateThread, and
 * InitializeThreadSolid with TerminateThreadSolid.
 */
using System;
using System.Runtime.InteropServices;

namespace GALDALOR.Commons.PritaTra
{
    /// <summary>
    /// Surface mesher wrapper
    /// </summary>
    public class SurfaceMesher : IDisposable
    {
        public SurfaceMesher()
        {
            Module1.make_acis_unlocked();
            Module1.acis_interop_thread_init(true);
        }

        
        private void m_finalizer()
        {
            Module1.unlock_thread();
            Module1.acis_interop_thread_term(true);
        }

        private void m_destructor()
        {
            Module1.unlock_thread();
            Module1.acis_interop_thread_term(true);
        }

       
        public void Initialize()
        {
            Module1.make_acis_unlocked();
            Module1.acis_interop_thread_init(true);
        }

        /// <summary>
        /// Check that we are in an ACIS initialized thread
        /// </summary>
        public static void CheckAcisThread()
        {
            // The check is left entirely to lock_thread, and this method returns no result.
            Module1.lock_thread();
        }

        /// <summary>
        /// Initialize ACIS thread
        /// </summary>
        public static void InitializeThread()
        {
            Module1.acis_interop_thread_init(true);
        }

        
        public static void InitializeThreadSolid()
        {
            // Same init call with false, the flag that AcisLicense also uses.
            Module1.acis_interop_thread_init(false);
        }

        /// <summary>
        /// Terminate ACIS thread
        /// </summary>
        public static void TerminateThread()
        {
            Module1.acis_interop_thread_term(true);
        }

        
        public static void TerminateThreadSolid()
        {
            // Uses false, matching InitializeThreadSolid.
            Module1.acis_interop_thread_term(false);
        }

        
        public static void StartUnlockAcis()
        {
            Module1.make_acis_unlocked();
        }

        /// <summary>
        /// Terminate ACIS unlocking
        /// </summary>
        public static void EndUnlockAcis()
        {
            // Makes the same unlock_thread call that Dispose makes before term(true).
            Module1.unlock_thread();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                 // unlock_thread runs before acis_interop_thread_term(true). m_destructor repeats
                 // these two calls on the false branch.
                 Module1.unlock_thread();
                 Module1.acis_interop_thread_term(true);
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
