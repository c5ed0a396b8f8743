/*
 * Wraps a native record of hit items for one Part: the Part itself and size_t index arrays for
 * vertices, polyline sub-items and items. The two index methods return non-owning SizeTArr
 * wrappers, while ItemIndexArr returns an owning one that is null for a zero pointer. Disposal
 * follows the usual owned-flag and zeroed-handle rules.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class PartHitItems : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PartHitItems(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartHitItems obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when not owned; otherwise clears the flag, disposes to zero the handle without
  /// deleting, and returns the previous handle.
  /// </summary>
  public static HandleRef swigRelease(PartHitItems obj) {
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

  ~PartHitItems() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_PartHitItems(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PartHitItems() : this(geoPINVOKE.new_PartHitItems__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public PartHitItems(PartHitItems other) : this(geoPINVOKE.new_PartHitItems__SWIG_1(PartHitItems.getCPtr(other)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Part part() {
    IntPtr cPtr = geoPINVOKE.PartHitItems_part(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    Part ret = (cPtr == IntPtr.Zero) ? null : new Part(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public SizeTArr vertexIndexArr() {
    // Wrapped as non-owning and with no null check, so a zero pointer still yields a SizeTArr, and
    // disposing it never deletes the native array.
    SizeTArr ret = new SizeTArr(geoPINVOKE.PartHitItems_vertexIndexArr(swigCPtr), false);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SizeTArr polylineSubIndexArr() {
    SizeTArr ret = new SizeTArr(geoPINVOKE.PartHitItems_polylineSubIndexArr(swigCPtr), false);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SizeTArr ItemIndexArr {
    get {
      IntPtr cPtr = geoPINVOKE.PartHitItems_ItemIndexArr_get(swigCPtr);
      // Unlike the two methods above, this wrapper owns its array, so disposing it deletes that
      // native array; a zero pointer gives null.
      SizeTArr ret = (cPtr == IntPtr.Zero) ? null : new SizeTArr(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
