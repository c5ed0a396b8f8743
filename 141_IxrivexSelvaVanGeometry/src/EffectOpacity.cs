/*
 * Wraps a native effect holding a single float opacity. The opacity can be set at construction or
 * through the Opacity property. Each native call is followed by a check that throws any pending
 * exception. Disposal deletes the native object only while the inherited swigCMemOwn flag is set,
 * and swigRelease clears that flag to pass the raw pointer to the caller.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectOpacity : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer returned by the upcast, and this class stores the pointer it
  /// was given.
  /// </summary>
  public EffectOpacity(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectOpacity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectOpacity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectOpacity obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // After ownership is dropped, Dispose only zeroes the field, so the returned handle copy
      // still points at a live native object.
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
        // The flag is reset before the native delete, so a later Dispose call finds a zero handle
        // and skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectOpacity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectOpacity() : this(geoPINVOKE.new_EffectOpacity__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The float is passed unchanged; no range check happens on the managed side.
  /// </summary>
  public EffectOpacity(float opacity) : this(geoPINVOKE.new_EffectOpacity__SWIG_1(opacity), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectOpacity castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectOpacity_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectOpacity ret = (cPtr == IntPtr.Zero) ? null : new EffectOpacity(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectOpacity clone() {
    IntPtr cPtr = geoPINVOKE.EffectOpacity_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the clone call yields null; otherwise the copy comes back as an owning
    // wrapper after addRef is called on it.
    EffectOpacity ret = (cPtr == IntPtr.Zero) ? null : new EffectOpacity(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public float Opacity {
    set {
      // The value goes straight to the native object, and any pending exception is thrown before
      // the setter returns.
      geoPINVOKE.EffectOpacity_Opacity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectOpacity_Opacity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
