/*
 * Managed base wrapper for overlay items. It holds a handle to the native item and passes the
 * upcast pointer on to RefCountedObject. Subclasses keep their own typed handles and inherit from
 * it the size, absolute position, visibility and priority accessors, which all act on the native
 * object. Every native call is followed by a check of visPINVOKE's pending-exception slot, so
 * errors stored during the call surface as managed exceptions.
 */
namespace Ixrivex.SelvaVan.Visualization {
    using System;
    using System.Runtime.InteropServices;
    
    public class OverlayItem : RefCountedObject {
        /// <summary>
        /// Points at the native object as an OverlayItem. A subclass's own handle and this one
        /// refer to the same object through different pointers.
        /// </summary>
        private HandleRef swigCPtr;
        
        public OverlayItem(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayItem_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, so null can be passed to any native call taking an
        /// item.
        /// </summary>
        public static HandleRef getCPtr(OverlayItem obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The ownership flag is inherited, so clearing it here before Dispose also stops the
        /// delete below from running.
        /// </summary>
        public static HandleRef swigRelease(OverlayItem obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// The flag is cleared before the native delete. Because the flag is shared, a subclass
        /// Dispose that ran first leaves it false, and this level only zeroes its handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        visPINVOKE.delete_OverlayItem(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// No values are given, so they follow declaration order: HORIZONTAL is 0 and ABSOLUTE_POSITION
  /// is 2. Reordering the members changes the numbers.
  /// </summary>
  public enum LayoutDirection {
    HORIZONTAL,
    VERTICAL,
    ABSOLUTE_POSITION
  }

  /// <summary>
  /// The values are implicit, from TOP_LEFT at 0 to BOTTOM_CENTER at 6; for example, CENTER is 4.
  /// </summary>
  public enum LayoutCorner {
    TOP_LEFT,
    TOP_RIGHT,
    BOTTOM_LEFT,
    BOTTOM_RIGHT,
    CENTER,
    TOP_CENTER,
    BOTTOM_CENTER
  }

  /// <summary>
  /// The parameters are unsigned, so a negative size cannot be passed from here.
  /// </summary>
  public void setSize(uint width, uint height) {
    visPINVOKE.OverlayItem_setSize(swigCPtr, width, height);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed coordinates, unlike the size, so negative positions are allowed through. The getters
  /// below read them back from the native side.
  /// </summary>
  public void setAbsolutePosition(int x, int y) {
    visPINVOKE.OverlayItem_setAbsolutePosition(swigCPtr, x, y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Width {
    get {
      uint ret = visPINVOKE.OverlayItem_Width_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Height {
    get {
      uint ret = visPINVOKE.OverlayItem_Height_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Visible {
    set {
      visPINVOKE.OverlayItem_Visible_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayItem_Visible_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int AbsolutePositionX {
    get {
      int ret = visPINVOKE.OverlayItem_AbsolutePositionX_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int AbsolutePositionY {
    get {
      int ret = visPINVOKE.OverlayItem_AbsolutePositionY_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Priority {
    set {
      visPINVOKE.OverlayItem_Priority_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = visPINVOKE.OverlayItem_Priority_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
