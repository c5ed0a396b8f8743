/*
 * Wraps a native hit record whose part index, sub-index, intersection point and distance along a
 * ray are read and written by native calls through visPINVOKE. The wrapper holds the native
 * pointer and an ownership flag. Only an owning wrapper deletes the native record, and it does so
 * at most once, on Dispose or in the finalizer. After every native call the code checks the
 * pending-exception slot, so native errors surface here as managed exceptions.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupModelHitItem : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable and is not
  /// finalized while a native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared on disposal or by
  /// swigRelease, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public MarkupModelHitItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(MarkupModelHitItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. It throws if this wrapper doesn't own the
  /// record. Otherwise it clears the flag first, so the Dispose that follows only zeroes the handle
  /// without deleting, and it returns the handle captured before that.
  /// </summary>
  public static HandleRef swigRelease(MarkupModelHitItem obj) {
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

  ~MarkupModelHitItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from both deleting. A zero handle makes
  /// any later call a no-op, and the handle is zeroed even when the record wasn't owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupModelHitItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The wrapper takes ownership of the newly created record. If the native side reported an error,
  /// the exception is thrown after the chained constructor has already wrapped the pointer.
  /// </summary>
  public MarkupModelHitItem() : this(visPINVOKE.new_MarkupModelHitItem(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint PartIndex { set {
      visPINVOKE.MarkupModelHitItem_PartIndex_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupModelHitItem_PartIndex_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d IntersectionPoint { set {
      visPINVOKE.MarkupModelHitItem_IntersectionPoint_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupModelHitItem_IntersectionPoint_get(swigCPtr);
      // Each get creates a new Vec3d that is marked as owner of the pointer it was given, so the
      // caller should dispose it. A zero pointer becomes null.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PartSubIndex { set {
      visPINVOKE.MarkupModelHitItem_PartSubIndex_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupModelHitItem_PartSubIndex_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double DistanceAlongRay { set {
      visPINVOKE.MarkupModelHitItem_DistanceAlongRay_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.MarkupModelHitItem_DistanceAlongRay_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
