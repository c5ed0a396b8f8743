/*
 * Forwards every operation on one native handler through ugPINVOKE and raises any pending native
 * exception after each call. Construction from a PropertySet yields an owned native object.
 * propertyValue and setPropertyValue exchange Variant values keyed by PropertyKey, and
 * applyToIsosurface and buildProperties hand the native side an Isosurface handle. Disposal,
 * whether explicit or by the finalizer, deletes the native object once.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class IsosurfacePropertyHandler : IDisposable {
  /// <summary>
  /// This is a HandleRef rather than a bare IntPtr, so the garbage collector cannot finalize this
  /// wrapper during a native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IsosurfacePropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IsosurfacePropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(IsosurfacePropertyHandler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose resets the field; HandleRef is a struct, so the zeroing below does
      // not touch ptr.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IsosurfacePropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed wrappers skip the delete but still zero their handle below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_IsosurfacePropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IsosurfacePropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_IsosurfacePropertyHandler(PropertySet.getCPtr(propSet)), true) {
    // If this throws, the caller never gets the object, yet its finalizer still deletes the owned
    // native handler.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.IsosurfacePropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    // A null propSet is passed as a zero handle; the result comes straight from the native check.
    bool ret = ugPINVOKE.IsosurfacePropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(IsosurfacePropertyHandler.PropertyKey key) {
    // The new Variant is created with ownership set to true for the returned native value.
    Variant ret = new Variant(ugPINVOKE.IsosurfacePropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(IsosurfacePropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.IsosurfacePropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToIsosurface(Isosurface isosurface) {
    ugPINVOKE.IsosurfacePropertyHandler_applyToIsosurface(swigCPtr, Isosurface.getCPtr(isosurface));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(Isosurface isosurface) {
    ugPINVOKE.IsosurfacePropertyHandler_buildProperties(swigCPtr, Isosurface.getCPtr(isosurface));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For example, SPECULAR_INTENSITY crosses as 11; the integer, not the name, is what the native
  /// call sees.
  /// </summary>
  public enum PropertyKey {
    VISIBLE = 0,
    ISO_VALUE = 1,
    ISO_SCALAR_RESULT_ID = 2,
    MAP_SCALAR_RESULT_ID = 3,
    MAP_VECTOR_RESULT_ID = 4,
    MAP_CONTOUR_LINES_RESULT_ID = 5,
    SURFACE_VISIBLE = 6,
    SURFACE_COLOR = 7,
    COMPUTE_FROM_VISIBLE_PARTS = 8,
    DRAW_STYLE = 9,
    OPACITY = 10,
    SPECULAR_INTENSITY = 11
  }

}

}
