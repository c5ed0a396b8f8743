/*
 * Wraps a native effect holding one flag, Lighting, that can be set at construction or later
 * through the property. Each native call is followed by a check that throws any pending exception.
 * Dispose deletes the native object only while the inherited swigCMemOwn flag is set. swigRelease
 * clears that flag first, so the caller takes over the pointer instead of having it deleted.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectLighting : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by the upcast call, and this class keeps the pointer
  /// it was handed, so each level has its own handle.
  /// </summary>
  public EffectLighting(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectLighting_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectLighting obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectLighting obj) {
    if (obj != null) {
      // Without ownership there is nothing to hand over, so the call throws instead of returning
      // the pointer.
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a repeated Dispose cannot reach the native
          // delete a second time.
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectLighting(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectLighting() : this(geoPINVOKE.new_EffectLighting__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag goes straight to the native constructor. The parameterless overload leaves the
  /// initial value to the native side.
  /// </summary>
  public EffectLighting(bool enableLight) : this(geoPINVOKE.new_EffectLighting__SWIG_1(enableLight), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectLighting castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectLighting_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the cast gives null; otherwise the new owning wrapper has addRef called
    // on it before it is returned.
    EffectLighting ret = (cPtr == IntPtr.Zero) ? null : new EffectLighting(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectLighting clone() {
    IntPtr cPtr = geoPINVOKE.EffectLighting_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectLighting ret = (cPtr == IntPtr.Zero) ? null : new EffectLighting(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public bool Lighting {
    set {
      // The value is written to the native object at once, and a pending native exception is
      // thrown before the setter returns.
      geoPINVOKE.EffectLighting_Lighting_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = geoPINVOKE.EffectLighting_Lighting_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
