/*
 * Wraps a native font that callers get from two static factories, one for the normal size and one
 * for the large size. Name and point size are read-only, and line spacing can be changed. Disposal
 * follows the owned-handle pattern and then defers to the reference-counted base.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class Font : RefCountedObject {
  public Font(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.Font_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Font obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Font obj) {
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

  protected override void Dispose(bool disposing) {
    // Deletes the native font only if owned, then zeroes the handle so that later calls see a null
    // pointer. Base disposal runs last.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_Font(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the wrapper owns the native font, and addRef is called
  /// on it before it is returned.
  /// </summary>
  public static Font createNormalFont() {
    IntPtr cPtr = visPINVOKE.Font_createNormalFont();
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    Font ret = (cPtr == IntPtr.Zero) ? null : new Font(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static Font createLargeFont() {
    IntPtr cPtr = visPINVOKE.Font_createLargeFont();
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    Font ret = (cPtr == IntPtr.Zero) ? null : new Font(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Str Name {
    get {
      // Each read builds a new owning Str wrapper, or null when native code returns a zero
      // pointer.
      IntPtr cPtr = visPINVOKE.Font_Name_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PointSize {
    get {
      uint ret = visPINVOKE.Font_PointSize_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only writable property. The value goes straight to native code with no range check here.
  /// </summary>
  public float LineSpacing {
    set {
      visPINVOKE.Font_LineSpacing_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.Font_LineSpacing_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private HandleRef swigCPtr;
}

}
