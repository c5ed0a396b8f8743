/*
 * Wraps a native color legend overlay derived from OverlayItem. The constructor gives the base an
 * upcast pointer and keeps the derived pointer here, so calls made in this class use the derived
 * handle. Dispose deletes the derived object when owned and then lets the base dispose.
 * castFromBaseClass turns an OverlayItem into this type through a native cast.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

public class OverlayColorLegend : Ixrivex.SelvaVan.Visualization.OverlayItem {
  private HandleRef swigCPtr;

  public OverlayColorLegend(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.OverlayColorLegend_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OverlayColorLegend obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(OverlayColorLegend obj) {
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

  /// <summary>
  /// swigCMemOwn is the base's field. It is cleared before base.Dispose runs, and both steps happen
  /// under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_OverlayColorLegend(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int ResultId {
    get {
      int ret = ugPINVOKE.OverlayColorLegend_ResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A zero result from the native cast yields null. Otherwise the new wrapper owns its pointer,
  /// and addRef is called on it before it is returned.
  /// </summary>
  public new static OverlayColorLegend castFromBaseClass(Ixrivex.SelvaVan.Visualization.OverlayItem baseClass) {
    IntPtr cPtr = ugPINVOKE.OverlayColorLegend_castFromBaseClass(Ixrivex.SelvaVan.Visualization.OverlayItem.getCPtr(baseClass));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    OverlayColorLegend ret = (cPtr == IntPtr.Zero) ? null : new OverlayColorLegend(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
