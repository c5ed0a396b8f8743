/*
 * Wraps a native axis-cross overlay behind a HandleRef, so managed code can build it from a camera
 * and a font, set its three axis labels, and read or set its text color and label visibility. Each
 * member passes the held pointer to a visPINVOKE entry point and then throws any exception that
 * visPINVOKE.SWIGPendingException reports as pending. The swigCMemOwn flag inherited from
 * OverlayItem decides whether Dispose deletes the native object.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class OverlayAxisCross : OverlayItem {
  /// <summary>
  /// Pointer typed as this class; the base class keeps its own upcast copy, and Dispose resets this
  /// one to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by OverlayAxisCross_SWIGUpcast, while swigCPtr keeps
  /// cPtr as given; cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  public OverlayAxisCross(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayAxisCross_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OverlayAxisCross obj) {
    // Null maps to a zero handle, so a native call receives a null pointer for a missing object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OverlayAxisCross obj) {
    if (obj != null) {
      // Release works only from an owning wrapper. Ownership is cleared before Dispose, so Dispose
      // zeroes swigCPtr without deleting, and the caller gets the pointer captured just before.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so a second Dispose skips
      // the delete but still reaches base.Dispose. Clearing swigCMemOwn before
      // delete_OverlayAxisCross means the native object is deleted at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_OverlayAxisCross(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OverlayAxisCross(Camera camera, Font font) : this(visPINVOKE.new_OverlayAxisCross(Camera.getCPtr(camera), Font.getCPtr(font)), true) {
    // The pending check runs after both constructors in the chain have finished, so the wrapper
    // already holds the new pointer when the exception is thrown.
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxisLabels(Str xLabel, Str yLabel, Str zlabel) {
    visPINVOKE.OverlayAxisCross_setAxisLabels(swigCPtr, Str.getCPtr(xLabel), Str.getCPtr(yLabel), Str.getCPtr(zlabel));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OverlayAxisCross castFromBaseClass(OverlayItem baseClass) {
    IntPtr cPtr = visPINVOKE.OverlayAxisCross_castFromBaseClass(OverlayItem.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast gives null. Otherwise the new wrapper owns the pointer
    // and calls addRef. The pending check runs before any wrapper is built.
    OverlayAxisCross ret = (cPtr == IntPtr.Zero) ? null : new OverlayAxisCross(cPtr, true);
	  if (ret != null) { ret.addRef(); }
    return ret;
  }

  public Color3f TextColor {
    set {
      visPINVOKE.OverlayAxisCross_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayAxisCross_TextColor_get(swigCPtr);
      // A zero pointer gives null, and any other pointer is owned by the new Color3f. That wrapper
      // is built before the pending check, so a pending exception drops it unreturned.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public Str XAxisLabel {
    get {
      IntPtr cPtr = visPINVOKE.OverlayAxisCross_XAxisLabel_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str YAxisLabel {
    get {
      IntPtr cPtr = visPINVOKE.OverlayAxisCross_YAxisLabel_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str ZAxisLabel {
    get {
      IntPtr cPtr = visPINVOKE.OverlayAxisCross_ZAxisLabel_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool AlwaysShowLabels {
    set {
      visPINVOKE.OverlayAxisCross_AlwaysShowLabels_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayAxisCross_AlwaysShowLabels_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
