/*
 * Wraps a native set of clipping planes, which can be read, added, replaced and removed by index,
 * together with a flag that controls how the planes combine. Every member passes the stored handle
 * to native code and rethrows any pending native exception.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class Clipping : RefCountedObject {
  public Clipping(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.Clipping_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Clipping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Clipping obj) {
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
  /// Deletes the native object only if this wrapper owns it. Zeroing the handle makes a second
  /// Dispose a no-op, and base disposal follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_Clipping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Plane plane(uint index) {
    // The Plane wrapper is created without ownership, so disposing it never deletes the native
    // plane.
    Plane ret = new Plane(visPINVOKE.Clipping_plane(swigCPtr, index), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addPlane(Plane plane) {
    visPINVOKE.Clipping_addPlane(swigCPtr, Plane.getCPtr(plane));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPlane(uint index, Plane plane) {
    // The unsigned index goes to native code as is; nothing here checks it against PlaneCount.
    visPINVOKE.Clipping_setPlane(swigCPtr, index, Plane.getCPtr(plane));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePlane(uint index) {
    // Removing by index may shift the planes that follow, so indices read earlier should be
    // fetched again from PlaneCount and plane.
    visPINVOKE.Clipping_removePlane(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllPlanes() {
    visPINVOKE.Clipping_removeAllPlanes(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupRayDistancesFilters(Ray ray) {
    // The ray is passed by handle; a null ray becomes a zero pointer through Ray.getCPtr.
    visPINVOKE.Clipping_setupRayDistancesFilters(swigCPtr, Ray.getCPtr(ray));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint PlaneCount {
    get {
      uint ret = visPINVOKE.Clipping_PlaneCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get and set is a native round trip; no value is cached in this wrapper.
  /// </summary>
  public bool MustBeBehindAllPlanesToClip {
    set {
      visPINVOKE.Clipping_MustBeBehindAllPlanesToClip_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.Clipping_MustBeBehindAllPlanesToClip_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private HandleRef swigCPtr;
}

}
