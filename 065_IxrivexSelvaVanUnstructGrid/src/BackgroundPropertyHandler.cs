/*
 * Wraps a native background property handler, held through a handle in swigCPtr. Each method
 * passes that handle and its arguments through ugPINVOKE, then rethrows any exception the native
 * call left pending. A handler is built from a PropertySet, read or written key by key, and then
 * either applied to a Background or filled from one. swigCMemOwn records whether disposal must
 * delete the native object.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class BackgroundPropertyHandler : IDisposable {
  /// <summary>
  /// Reset to a zero handle after disposal or release. HandleRef keeps this wrapper reachable while
  /// a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object. It is false for borrowed pointers and after
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  public BackgroundPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BackgroundPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. The flag is cleared before Dispose, so the object
  /// survives, but this wrapper's handle is still zeroed. Throws if this wrapper never owned the
  /// object. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(BackgroundPropertyHandler obj) {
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

  ~BackgroundPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeat calls do
      // nothing. The flag is cleared before the delete, so the delete cannot run twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_BackgroundPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BackgroundPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_BackgroundPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.BackgroundPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.BackgroundPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(PropertyKey key) {
    // The returned Variant owns its native object, so the caller should dispose it.
    Variant ret = new Variant(ugPINVOKE.BackgroundPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(PropertyKey key, Variant data) {
    ugPINVOKE.BackgroundPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToBackground(Ixrivex.SelvaVan.Visualization.Background background) {
    ugPINVOKE.BackgroundPropertyHandler_applyToBackground(swigCPtr, Ixrivex.SelvaVan.Visualization.Background.getCPtr(background));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(Ixrivex.SelvaVan.Visualization.Background background) {
    ugPINVOKE.BackgroundPropertyHandler_buildProperties(swigCPtr, Ixrivex.SelvaVan.Visualization.Background.getCPtr(background));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members are sent as their int values, such as SINGLE_BACKGROUND_COLOR = 0 and
  /// BOTTOM_BACKGROUND_COLOR = 2. Reordering or inserting members therefore changes which native
  /// property each value names.
  /// </summary>
  public enum PropertyKey {
    SINGLE_BACKGROUND_COLOR,
    TOP_BACKGROUND_COLOR,
    BOTTOM_BACKGROUND_COLOR
  }

}

}
