/*
 * Holds one native handler behind a HandleRef and sends every operation through ugPINVOKE,
 * rethrowing a pending native exception after each call. It is built from a PropertySet.
 * propertyValue and setPropertyValue trade Variant values keyed by PropertyKey, while
 * applyToParticleTraceGroup and buildProperties pass a ParticleTraceGroup handle. Whether Dispose
 * deletes the native object follows the ownership flag.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class ParticleTraceGroupPropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set true by the PropertySet constructor or by callers passing cMemoryOwn true; it is cleared
  /// before any delete.
  /// </summary>
  protected bool swigCMemOwn;

  public ParticleTraceGroupPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleTraceGroupPropertyHandler obj) {
    // A null wrapper becomes a zero handle, so static calls such as isValidPropertySet pass null
    // on as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ParticleTraceGroupPropertyHandler obj) {
    if (obj != null) {
      // Only an owning wrapper may release; releasing a non-owning one throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose sees the cleared flag and skips delete_ParticleTraceGroupPropertyHandler, leaving
      // the native object to whoever takes ptr.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ParticleTraceGroupPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards the read-then-clear of swigCMemOwn, so two Dispose calls cannot both delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ParticleTraceGroupPropertyHandler(swigCPtr);
        }
        // After this, methods on the wrapper pass a zero handle to the native calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ParticleTraceGroupPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_ParticleTraceGroupPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    // A failed native constructor surfaces here. Because the wrapper already owns the handle, the
    // finalizer still frees it.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.ParticleTraceGroupPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.ParticleTraceGroupPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(ParticleTraceGroupPropertyHandler.PropertyKey key) {
    // The int cast sends, for example, COMET_LENGTH as 9, and the Variant result is created with
    // ownership true.
    Variant ret = new Variant(ugPINVOKE.ParticleTraceGroupPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(ParticleTraceGroupPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.ParticleTraceGroupPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToParticleTraceGroup(ParticleTraceGroup particleTraceGroup) {
    ugPINVOKE.ParticleTraceGroupPropertyHandler_applyToParticleTraceGroup(swigCPtr, ParticleTraceGroup.getCPtr(particleTraceGroup));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(ParticleTraceGroup particleTraceGroup) {
    ugPINVOKE.ParticleTraceGroupPropertyHandler_buildProperties(swigCPtr, ParticleTraceGroup.getCPtr(particleTraceGroup));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keys run from 0 to 13 and cross as integers, so renumbering one changes what the native side
  /// receives.
  /// </summary>
  public enum PropertyKey {
    VISIBLE = 0,
    SEED_POINTS = 1,
    VECTOR_RESULT_ID = 2,
    MAP_SCALAR_RESULT_ID = 3,
    VISUALIZATION_STYLE = 4,
    COLOR = 5,
    RADIUS_SCALE_MODE = 6,
    RADIUS_SCALE_FACTOR = 7,
    POINT_SAMPLING_NUM_PULSES = 8,
    COMET_LENGTH = 9,
    RIBBON_RELATIVE_WIDTH = 10,
    RIBBON_RELATIVE_THICKNESS = 11,
    ARROW_LENGTH = 12,
    IGNORE_CLIPPING = 13
  }

}

}
