/*
 * Wraps a native TrueType font in a Font subclass and forwards each call through visPINVOKE,
 * rethrowing any native exception left pending by that call. The pointer constructor passes the
 * upcast pointer to Font but keeps the original pointer here. Dispose deletes the native font only
 * while this wrapper owns it, then chains to Font.
 */
namespace Ixrivex.SelvaVan.Visualization {
	public class TrueTypeFont : Font {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public TrueTypeFont(System.IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.TrueTypeFont_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(TrueTypeFont obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Hands the native pointer to the caller. Ownership is cleared before Dispose, so Dispose
		/// zeroes the handle without deleting the object. A wrapper that does not own its object
		/// throws, and null yields a zero handle.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef swigRelease(TrueTypeFont obj) {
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

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						visPINVOKE.delete_TrueTypeFont(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public TrueTypeFont(Str filename, uint pointSize) : this(visPINVOKE.new_TrueTypeFont(Str.getCPtr(filename), pointSize), true) {
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void setPointSize(uint size) {
		  visPINVOKE.TrueTypeFont_setPointSize(swigCPtr, size);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public static TrueTypeFont castFromBaseClass(Font baseClass) {
		  System.IntPtr cPtr = visPINVOKE.TrueTypeFont_castFromBaseClass(Font.getCPtr(baseClass));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  // A zero pointer from the native cast gives null. Otherwise the new wrapper owns the
		  // pointer, and addRef is called on it before it is returned.
		  TrueTypeFont ret = (cPtr == System.IntPtr.Zero) ? null : new TrueTypeFont(cPtr, true);
		  if (ret != null) ret.addRef();
		  return ret;
		}

		public bool IsLoaded { get { bool ret = visPINVOKE.TrueTypeFont_IsLoaded_get(swigCPtr); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

	}

}
