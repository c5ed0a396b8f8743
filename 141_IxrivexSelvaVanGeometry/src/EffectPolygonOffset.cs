/*
 * Wraps a native polygon-offset effect that exposes no values of its own. Only construction,
 * casting from an Effect, cloning and disposal are offered. Each native call is followed by the
 * pending-exception check. Dispose deletes the native object only while the inherited swigCMemOwn
 * flag is set.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectPolygonOffset : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer returned by the upcast, and this class stores the pointer it
  /// was handed.
  /// </summary>
  public EffectPolygonOffset(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectPolygonOffset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectPolygonOffset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectPolygonOffset obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so the native object survives and the returned handle
      // copy gives the caller its pointer.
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
          geoPINVOKE.delete_EffectPolygonOffset(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new wrapper owns the native object, and any failure in the native constructor is thrown
  /// right after construction.
  /// </summary>
  public EffectPolygonOffset() : this(geoPINVOKE.new_EffectPolygonOffset(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectPolygonOffset castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectPolygonOffset_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the cast yields null; otherwise the result is an owning wrapper on which
    // addRef is called.
    EffectPolygonOffset ret = (cPtr == IntPtr.Zero) ? null : new EffectPolygonOffset(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectPolygonOffset clone() {
    IntPtr cPtr = geoPINVOKE.EffectPolygonOffset_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectPolygonOffset ret = (cPtr == IntPtr.Zero) ? null : new EffectPolygonOffset(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
