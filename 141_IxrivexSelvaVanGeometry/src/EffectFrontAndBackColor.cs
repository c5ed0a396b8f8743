/*
 * Wraps a native effect object that carries a front color, a back color and ambient and specular
 * intensities. Each member passes the wrapper's handle to a geoPINVOKE entry point and, if that
 * call left a pending exception, retrieves and throws it. The handle sits in swigCPtr, while the
 * inherited swigCMemOwn flag decides whether Dispose deletes the native object. Both swigRelease
 * and Dispose clear that flag before anything else, so this class's native delete runs at most
 * once per wrapper.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectFrontAndBackColor : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by the upcast call, while this class keeps the raw
  /// pointer it was given, so each level passes its own view of the object to its native calls.
  /// </summary>
  public EffectFrontAndBackColor(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectFrontAndBackColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectFrontAndBackColor obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // the caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectFrontAndBackColor obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over its native object; a non-owning one throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose skips the native delete. The local
      // HandleRef copy still holds the pointer after Dispose zeroes the field, and the caller
      // becomes responsible for the object.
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
        // A wrapper built with cMemoryOwn false only forgets its handle here and never deletes the
        // native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectFrontAndBackColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public EffectFrontAndBackColor() : this(geoPINVOKE.new_EffectFrontAndBackColor__SWIG_0(), true) {
    // A native constructor failure shows up only through this pending-exception check, which runs
    // after the wrapper has been built.
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public EffectFrontAndBackColor(Color3f frontColor, Color3f backColor) : this(geoPINVOKE.new_EffectFrontAndBackColor__SWIG_1(Color3f.getCPtr(frontColor), Color3f.getCPtr(backColor)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(Color3f frontColor, Color3f backColor) {
    geoPINVOKE.EffectFrontAndBackColor_setColor(swigCPtr, Color3f.getCPtr(frontColor), Color3f.getCPtr(backColor));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectFrontAndBackColor castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectFrontAndBackColor_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast yields null. Otherwise the new wrapper owns the native
    // object, and addRef is called on it before it is returned.
    EffectFrontAndBackColor ret = (cPtr == IntPtr.Zero) ? null : new EffectFrontAndBackColor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectFrontAndBackColor clone() {
    IntPtr cPtr = geoPINVOKE.EffectFrontAndBackColor_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectFrontAndBackColor ret = (cPtr == IntPtr.Zero) ? null : new EffectFrontAndBackColor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Color3f FrontColor {
    get {
      IntPtr cPtr = geoPINVOKE.EffectFrontAndBackColor_FrontColor_get(swigCPtr);
      // Each read wraps the returned pointer in a new owning Color3f, or yields null when the
      // native side returns zero.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BackColor {
    get {
      IntPtr cPtr = geoPINVOKE.EffectFrontAndBackColor_BackColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float AmbientIntensity {
    set {
      geoPINVOKE.EffectFrontAndBackColor_AmbientIntensity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectFrontAndBackColor_AmbientIntensity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float SpecularIntensity {
    set {
      geoPINVOKE.EffectFrontAndBackColor_SpecularIntensity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectFrontAndBackColor_SpecularIntensity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
