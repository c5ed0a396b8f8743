/*
 * Wraps a native eye-lift effect, an Effect subclass with no properties of its own, offering only
 * construction, casting from an Effect and cloning. Disposal calls delete_EffectEyeLift while this
 * wrapper owns the object, then lets the Effect chain zero its handles.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class EffectEyeLift : Effect {
  /// <summary>
  /// Pointer for EffectEyeLift entry points, separate from the upcast pointer in the Effect base.
  /// </summary>
  private HandleRef swigCPtr;

  public EffectEyeLift(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectEyeLift_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectEyeLift obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectEyeLift obj) {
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
  /// Clears the inherited flag before deleting, so base disposals only reset their handles.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectEyeLift(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The only public constructor builds a new native object that this wrapper owns.
  /// </summary>
  public EffectEyeLift() : this(geoPINVOKE.new_EffectEyeLift(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives null when native code returns a zero pointer for the Effect passed; otherwise an owning
  /// wrapper with addRef called.
  /// </summary>
  public static EffectEyeLift castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectEyeLift_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectEyeLift ret = (cPtr == IntPtr.Zero) ? null : new EffectEyeLift(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The clone gets its own owning wrapper, independent of this instance's handle and disposal.
  /// </summary>
  public EffectEyeLift clone() {
    IntPtr cPtr = geoPINVOKE.EffectEyeLift_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectEyeLift ret = (cPtr == IntPtr.Zero) ? null : new EffectEyeLift(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
