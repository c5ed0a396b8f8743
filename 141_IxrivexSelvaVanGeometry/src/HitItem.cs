/*
 * Wraps a native pick result holding the Part that was hit, a 3D intersection point and an item
 * index, each read and written through native getters and setters. An empty HitItem from the
 * default constructor can be handed by handle to GeometryModel.rayIntersect. Ownership and
 * disposal follow the owned-flag and zeroed-handle rules used by the other wrappers.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class HitItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HitItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HitItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: throws if not owned, otherwise clears the flag, disposes to zero the
  /// handle without deleting, and returns the old handle.
  /// </summary>
  public static HandleRef swigRelease(HitItem obj) {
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

  ~HitItem() {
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
          geoPINVOKE.delete_HitItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Reads IntersectionPoint three times, each a native call that returns a new owning Vec3d. The
    // result looks like "intersectionPoint=1.5, 2, 0 - Item index=4".
    return "intersectionPoint=" + IntersectionPoint.X + ", " + IntersectionPoint.Y + ", " + IntersectionPoint.Z + " - Item index=" + ItemIndex;
  }

  public HitItem() : this(geoPINVOKE.new_HitItem(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Part part() {
    IntPtr cPtr = geoPINVOKE.HitItem_part(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // Null when the native call gives a zero pointer; otherwise an owning Part with an extra
    // reference from addRef.
    Part ret = (cPtr == IntPtr.Zero) ? null : new Part(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public void setPart(Part part) {
    geoPINVOKE.HitItem_setPart(swigCPtr, Part.getCPtr(part));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d IntersectionPoint {
    set {
      geoPINVOKE.HitItem_IntersectionPoint_set(swigCPtr, Vec3d.getCPtr(value));
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = geoPINVOKE.HitItem_IntersectionPoint_get(swigCPtr);
      // Each get wraps a fresh owning Vec3d. The setter passes the value's handle, so a null value
      // sends a zero handle.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ItemIndex {
    set {
      geoPINVOKE.HitItem_ItemIndex_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = geoPINVOKE.HitItem_ItemIndex_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
