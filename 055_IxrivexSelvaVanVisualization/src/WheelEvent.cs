/*
 * Wraps a native wheel event, a MouseEvent subclass carrying a scroll delta. It is created either
 * from delta, position, buttons and modifiers, or by casting an existing MouseEvent. Calls go
 * through visPINVOKE with a pending-exception check, and Dispose deletes the native event only
 * when it is owned, then chains to MouseEvent.
 */
namespace Ixrivex.SelvaVan.Visualization {
	public class WheelEvent : MouseEvent {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public WheelEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.WheelEvent_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(WheelEvent obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		public static System.Runtime.InteropServices.HandleRef swigRelease(WheelEvent obj) {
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
						visPINVOKE.delete_WheelEvent(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The arguments go to the native constructor unchanged, and the new event is owned by this
		/// wrapper.
		/// </summary>
		public WheelEvent(int delta, int x, int y, int buttonsDown, int modifiersDown) : this(visPINVOKE.new_WheelEvent(delta, x, y, buttonsDown, modifiersDown), true) {
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A zero pointer from the native cast gives null. Otherwise the wrapper does not own the
		/// event and no addRef is made, so disposing it leaves the native event to its original
		/// owner.
		/// </summary>
		public static WheelEvent castFromBaseClass(MouseEvent baseClass) {
		  System.IntPtr cPtr = visPINVOKE.WheelEvent_castFromBaseClass(MouseEvent.getCPtr(baseClass));
		  WheelEvent ret = (cPtr == System.IntPtr.Zero) ? null : new WheelEvent(cPtr, false);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Read from native code on each access.
		/// </summary>
		public int Delta { get { int ret = visPINVOKE.WheelEvent_Delta_get(swigCPtr); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

	}

}
