/*
 * Wraps a native 3D text item through a HandleRef and exposes its text, placement vectors and text
 * height as properties that forward to visPINVOKE calls. Each call passes the stored handle, and
 * any exception left pending by the native side is then rethrown in C#. Native ownership follows
 * swigCMemOwn. Dispose, the finalizer and swigRelease each clear that flag before deleting, or
 * instead of deleting, so the native object is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class MarkupText3dItem : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// native call. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MarkupText3dItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupText3dItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It fails if this wrapper never owned the object.
  /// Otherwise it clears the flag so the Dispose below does not delete, and returns the handle
  /// captured before Dispose zeroes it. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(MarkupText3dItem obj) {
    if (obj != null) {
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

  ~MarkupText3dItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both deleting. Zeroing the handle
    // makes every later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupText3dItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Str Text {
    set {
      visPINVOKE.MarkupText3dItem_Text_set(swigCPtr, Str.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupText3dItem_Text_get(swigCPtr);
      // Built with the ownership flag false, unlike the Str getters on Model. A zero pointer
      // yields null.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, false);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Position {
    set {
      visPINVOKE.MarkupText3dItem_Position_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupText3dItem_Position_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d DirectionVector {
    set {
      visPINVOKE.MarkupText3dItem_DirectionVector_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupText3dItem_DirectionVector_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d UpVector {
    set {
      visPINVOKE.MarkupText3dItem_UpVector_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupText3dItem_UpVector_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double TextHeight {
    set {
      visPINVOKE.MarkupText3dItem_TextHeight_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.MarkupText3dItem_TextHeight_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native item and marks this wrapper as its owner, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public MarkupText3dItem() : this(visPINVOKE.new_MarkupText3dItem(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
