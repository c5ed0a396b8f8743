/*
 * Wraps a native effect holding an unsigned line width. The width can be given at construction or
 * through the Width property. Each native call is followed by the pending-exception check. Dispose
 * deletes the native object only when the inherited swigCMemOwn flag is set, and swigRelease
 * clears that flag so the raw pointer can be handed to a caller instead.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectLineWidth : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class holds the raw one for its own
  /// native calls.
  /// </summary>
  public EffectLineWidth(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectLineWidth_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectLineWidth obj) {
    // A null wrapper yields a zero handle, so a native call gets a null pointer rather than the
    // caller failing on the field access.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectLineWidth obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first, so Dispose zeroes the field without deleting. The local copy
      // of the handle then carries the pointer back to the caller.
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
        // A non-owning wrapper only drops its handle here; the native object stays alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectLineWidth(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectLineWidth() : this(geoPINVOKE.new_EffectLineWidth__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width is a uint, so negative widths cannot be passed; any range check beyond that is left to
  /// the native side.
  /// </summary>
  public EffectLineWidth(uint width) : this(geoPINVOKE.new_EffectLineWidth__SWIG_1(width), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectLineWidth castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectLineWidth_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // Returns null for a zero pointer; otherwise it returns an owning wrapper after calling addRef
    // on it.
    EffectLineWidth ret = (cPtr == IntPtr.Zero) ? null : new EffectLineWidth(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectLineWidth clone() {
    IntPtr cPtr = geoPINVOKE.EffectLineWidth_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectLineWidth ret = (cPtr == IntPtr.Zero) ? null : new EffectLineWidth(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint Width {
    set {
      // The native value changes at once, and any pending native exception is raised before the
      // setter returns.
      geoPINVOKE.EffectLineWidth_Width_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = geoPINVOKE.EffectLineWidth_Width_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
