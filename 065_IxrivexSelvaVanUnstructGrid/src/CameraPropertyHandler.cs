/*
 * Wraps one native object through a HandleRef and forwards each operation to ugPINVOKE, rethrowing
 * any pending native exception right after the call. A handler is built from a PropertySet. It
 * reads and writes Variant values selected by an integer PropertyKey, and passes Camera and
 * BoundingBox handles on to the native side. The ownership flag decides whether disposal deletes
 * the native object.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class CameraPropertyHandler : IDisposable {
  /// <summary>
  /// Holding this instance as the wrapper keeps it reachable while a platform-invoke call that uses
  /// the pointer runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; swigRelease and Dispose both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public CameraPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(CameraPropertyHandler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because swigCMemOwn was cleared first, this Dispose only zeroes swigCPtr. ptr, a struct
      // copy, still holds the pointer the caller now owns.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CameraPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under the lock the flag is cleared before the delete, so of two racing Dispose calls only
    // one deletes.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_CameraPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor marks the new native object as owned; a null propSet reaches the
  /// native side as a zero handle via getCPtr.
  /// </summary>
  public CameraPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_CameraPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    // If this throws, the object already holds an owned handle, so its finalizer still deletes the
    // native object.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.CameraPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.CameraPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(CameraPropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.CameraPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(CameraPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.CameraPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToCamera(Ixrivex.SelvaVan.Visualization.Camera camera, BoundingBox viewBoundingBox) {
    ugPINVOKE.CameraPropertyHandler_applyToCamera(swigCPtr, Ixrivex.SelvaVan.Visualization.Camera.getCPtr(camera), BoundingBox.getCPtr(viewBoundingBox));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(Ixrivex.SelvaVan.Visualization.Camera camera) {
    ugPINVOKE.CameraPropertyHandler_buildProperties(swigCPtr, Ixrivex.SelvaVan.Visualization.Camera.getCPtr(camera));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keys cross as raw integers, e.g. ORTHO_HEIGHT sends 5, so renumbering a member changes what
  /// the native call receives.
  /// </summary>
  public enum PropertyKey {
    EYE = 0,
    VRP = 1,
    VUP = 2,
    PROJECTION_TYPE = 3,
    FIELD_OF_VIEW_Y_DEGREES = 4,
    ORTHO_HEIGHT = 5
  }

}

}
