/*
 * Wraps a native color effect holding a color, an ambient intensity and a specular intensity, each
 * read or written straight through native code on every access. Instances come from the
 * constructors, from clone, or from castFromBaseClass applied to an Effect. Disposal deletes
 * through delete_EffectColor and then runs the Effect chain, which sees ownership already cleared.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class EffectColor : Effect {
  /// <summary>
  /// Pointer used for EffectColor entry points; the Effect base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public EffectColor(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectColor obj) {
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
  /// Clearing the inherited flag before delete_EffectColor keeps the Effect and RefCountedObject
  /// disposals from deleting the native object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectColor() : this(geoPINVOKE.new_EffectColor__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null color reaches native code as a zero pointer through Color3f.getCPtr.
  /// </summary>
  public EffectColor(Color3f color) : this(geoPINVOKE.new_EffectColor__SWIG_1(Color3f.getCPtr(color)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when the native cast returns a zero pointer; otherwise an owning wrapper with addRef
  /// called.
  /// </summary>
  public static EffectColor castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectColor_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectColor ret = (cPtr == IntPtr.Zero) ? null : new EffectColor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Wraps the native copy as a separate owning wrapper, so disposing the clone leaves this
  /// wrapper's handle untouched.
  /// </summary>
  public EffectColor clone() {
    IntPtr cPtr = geoPINVOKE.EffectColor_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectColor ret = (cPtr == IntPtr.Zero) ? null : new EffectColor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Color3f Color {
    set {
      // A null value is sent as a zero pointer via getCPtr.
      geoPINVOKE.EffectColor_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = geoPINVOKE.EffectColor_Color_get(swigCPtr);
      // The returned pointer is wrapped as owned; here the pending-exception check comes after the
      // wrapper is built rather than before.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed and returned by value, with no caching, so each get is a native call.
  /// </summary>
  public float AmbientIntensity {
    set {
      geoPINVOKE.EffectColor_AmbientIntensity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectColor_AmbientIntensity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float SpecularIntensity {
    set {
      geoPINVOKE.EffectColor_SpecularIntensity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectColor_SpecularIntensity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
