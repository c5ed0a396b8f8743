/*
 * Exposes static entry points of the native visualization component: initializing it with an
 * Instance, reporting its initialized state, and giving its version as a number and as a Str.
 * Instances follow the same disposal pattern as Viewer. The finalizer and Dispose both reach
 * Dispose(bool), which deletes the native object only while it is owned and then zeroes the
 * handle.
 */
namespace Ixrivex.SelvaVan.Visualization {
	using System;
	using System.Runtime.InteropServices;

	public class VisualizationComponent : IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;

		public VisualizationComponent(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(VisualizationComponent obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		public static System.Runtime.InteropServices.HandleRef swigRelease(VisualizationComponent obj) {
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

		~VisualizationComponent() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Locking on this serializes the finalizer and an explicit Dispose, so the delete runs at
		/// most once.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						visPINVOKE.delete_VisualizationComponent(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Returns the native result flag. Any exception left pending by the native call is thrown
		/// instead.
		/// </summary>
		public static bool initialize(Instance instance) {
			bool ret = visPINVOKE.VisualizationComponent_initialize(Instance.getCPtr(instance));
			if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static bool isInitialized() {
			bool ret = visPINVOKE.VisualizationComponent_isInitialized();
			if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static uint version() {
			uint ret = visPINVOKE.VisualizationComponent_version();
			if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The returned Str owns its pointer, so disposing it deletes the native object it wraps.
		/// </summary>
		public static Str versionString() {
			Str ret = new Str(visPINVOKE.VisualizationComponent_versionString(), true);
			if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
