/*
 * Wraps a native effect holding an unsigned point size. The size can be given at construction or
 * through the Size property. After each native call, a pending native exception is retrieved and
 * thrown. Dispose deletes the native object only while the inherited swigCMemOwn flag is set, and
 * swigRelease clears that flag so the caller takes the raw pointer.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;

public class EffectPointSize : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the raw one, so each level passes
  /// its own handle to its native calls.
  /// </summary>
  public EffectPointSize(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectPointSize_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectPointSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectPointSize obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because ownership was cleared just before, this Dispose zeroes the handle without
      // deleting. The earlier copy of the handle is returned still pointing at the native object.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete prevents a second delete on a repeated
        // Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectPointSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectPointSize() : this(geoPINVOKE.new_EffectPointSize__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size is a uint, so negative values cannot be passed; the parameterless overload leaves the
  /// initial size to the native side.
  /// </summary>
  public EffectPointSize(uint size) : this(geoPINVOKE.new_EffectPointSize__SWIG_1(size), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectPointSize castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectPointSize_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the cast becomes null; a non-zero one becomes an owning wrapper on which
    // addRef is called.
    EffectPointSize ret = (cPtr == IntPtr.Zero) ? null : new EffectPointSize(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectPointSize clone() {
    IntPtr cPtr = geoPINVOKE.EffectPointSize_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectPointSize ret = (cPtr == IntPtr.Zero) ? null : new EffectPointSize(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint Size {
    set {
      // Writes the size to the native object at once, then throws any pending native exception.
      geoPINVOKE.EffectPointSize_Size_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = geoPINVOKE.EffectPointSize_Size_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
