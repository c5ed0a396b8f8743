/*
 * Base wrapper for a native viewer, implementing IDisposable with a finalizer as backup. Dispose()
 * runs Dispose(true) and suppresses finalization, while the finalizer runs Dispose(false), and
 * either path deletes the native object only while swigCMemOwn is set. The lock and the zeroed
 * handle make any later Dispose call a no-op.
 */
namespace Ixrivex.SelvaVan.Visualization {
	using System;
	using System.Runtime.InteropServices;

	public class Viewer : IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Protected so that subclasses and swigRelease can clear it before disposal, which turns
		/// the delete into a plain handle reset.
		/// </summary>
		protected bool swigCMemOwn;

		public Viewer(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(Viewer obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		public static System.Runtime.InteropServices.HandleRef swigRelease(Viewer obj) {
			if (obj != null) {
				if (!obj.swigCMemOwn)
					throw new System.ApplicationException("Cannot release ownership as memory is not owned");
				System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
				obj.swigCMemOwn = false;
				obj.Dispose();
				return ptr;
			} else {
				return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		~Viewer() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						visPINVOKE.delete_Viewer(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
			}
		}

	}

}
