/*
 * Wraps a native halo effect that has no settable values of its own. Only construction, casting
 * from an Effect, cloning and disposal are exposed, and each native call is followed by the
 * pending-exception check. Dispose deletes the native object only while the inherited swigCMemOwn
 * flag is set.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectHalo : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the upcast pointer and this class keeps the raw one.
  /// </summary>
  public EffectHalo(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectHalo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectHalo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectHalo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, Dispose only zeroes the handle, and the returned copy passes the
      // still-live pointer to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectHalo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new wrapper owns the native object; any failure in the native constructor is thrown right
  /// after.
  /// </summary>
  public EffectHalo() : this(geoPINVOKE.new_EffectHalo(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectHalo castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectHalo_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero result from the native cast becomes null; a non-zero one becomes an owning wrapper on
    // which addRef is called.
    EffectHalo ret = (cPtr == IntPtr.Zero) ? null : new EffectHalo(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectHalo clone() {
    IntPtr cPtr = geoPINVOKE.EffectHalo_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectHalo ret = (cPtr == IntPtr.Zero) ? null : new EffectHalo(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
