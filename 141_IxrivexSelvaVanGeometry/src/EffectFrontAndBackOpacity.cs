/*
 * Wraps a native effect that holds separate front and back opacity values. The constructors and
 * setOpacity always set both values in one native call, while FrontOpacity and BackOpacity are
 * read-only. Every native call is followed by the pending-exception check. Ownership follows the
 * swigCMemOwn flag: Dispose deletes the native object only while that flag is set, and swigRelease
 * clears it to hand the raw pointer to the caller.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectFrontAndBackOpacity : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class and the raw pointer stays here, so each level
  /// addresses the native object through its own handle.
  /// </summary>
  public EffectFrontAndBackOpacity(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectFrontAndBackOpacity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectFrontAndBackOpacity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectFrontAndBackOpacity obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose only zero the handle. The returned
      // copy keeps the pointer, and the native object is not deleted.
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
        // The flag is reset before the native delete, so a second Dispose call finds a zero handle
        // and deletes nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectFrontAndBackOpacity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectFrontAndBackOpacity() : this(geoPINVOKE.new_EffectFrontAndBackOpacity__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both values are passed to the native constructor together; for example, (1.0f, 0.5f) sets
  /// front and back in one call.
  /// </summary>
  public EffectFrontAndBackOpacity(float frontOpacity, float backOpacity) : this(geoPINVOKE.new_EffectFrontAndBackOpacity__SWIG_1(frontOpacity, backOpacity), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOpacity(float frontOpacity, float backOpacity) {
    geoPINVOKE.EffectFrontAndBackOpacity_setOpacity(swigCPtr, frontOpacity, backOpacity);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectFrontAndBackOpacity castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectFrontAndBackOpacity_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // Returns null when the native cast gives zero; otherwise it returns an owning wrapper after
    // calling addRef on it.
    EffectFrontAndBackOpacity ret = (cPtr == IntPtr.Zero) ? null : new EffectFrontAndBackOpacity(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectFrontAndBackOpacity clone() {
    IntPtr cPtr = geoPINVOKE.EffectFrontAndBackOpacity_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectFrontAndBackOpacity ret = (cPtr == IntPtr.Zero) ? null : new EffectFrontAndBackOpacity(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public float FrontOpacity {
    get {
      // Read-only here: changing the value goes through setOpacity, which also rewrites the back
      // value.
      float ret = geoPINVOKE.EffectFrontAndBackOpacity_FrontOpacity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float BackOpacity {
    get {
      float ret = geoPINVOKE.EffectFrontAndBackOpacity_BackOpacity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
