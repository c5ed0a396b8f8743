/*
 * Wraps a native vector-settings handler, with each method passing the pointer in swigCPtr to
 * ugPINVOKE and then throwing any exception left pending in ugPINVOKE.SWIGPendingException. The
 * handler is constructed over a PropertySet, and its context is a single int result id. Values
 * move as Variant objects keyed by PropertyKey, and the handler is applied to or builds properties
 * from a VectorSettings. Ownership follows swigCMemOwn: an owning wrapper deletes the native
 * object on Dispose or finalization, and swigRelease can pass that duty to the caller.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class VectorSettingsPropertyHandler : IDisposable {
  /// <summary>
  /// After Dispose or swigRelease this holds a zero pointer, which is the state every disposal path
  /// checks for.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public VectorSettingsPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle without copying the native object, and a zero handle for null.
  /// </summary>
  public static HandleRef getCPtr(VectorSettingsPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(VectorSettingsPropertyHandler obj) {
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
  /// Reached only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~VectorSettingsPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The delete happens only when the handle is non-zero and owned; the field is reset either
      // way.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_VectorSettingsPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// If the native constructor leaves an exception pending, the throw happens after the pointer has
  /// been wrapped as owned, so finalization can still reclaim it.
  /// </summary>
  public VectorSettingsPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_VectorSettingsPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. The native result is wrapped in a new Str with true as the
  /// second argument.
  /// </summary>
  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.VectorSettingsPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.VectorSettingsPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(VectorSettingsPropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.VectorSettingsPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(VectorSettingsPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.VectorSettingsPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool decodeContext(out int resultId) {
    bool ret = ugPINVOKE.VectorSettingsPropertyHandler_decodeContext(swigCPtr, out resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void encodeContext(int resultId) {
    ugPINVOKE.VectorSettingsPropertyHandler_encodeContext(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on the VectorSettings handle taken from VectorSettings.getCPtr, and rethrows any pending
  /// native exception afterward.
  /// </summary>
  public void applyToVectorSettings(VectorSettings vectorSettings) {
    ugPINVOKE.VectorSettingsPropertyHandler_applyToVectorSettings(swigCPtr, VectorSettings.getCPtr(vectorSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(VectorSettings vectorSettings) {
    ugPINVOKE.VectorSettingsPropertyHandler_buildProperties(swigCPtr, VectorSettings.getCPtr(vectorSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members are numbered from 0 in declaration order, 25 in all (SCALE_MODE 1,
  /// MAP_SCALAR_RESULT_ID 23, NODE_AVERAGE 24). NODE_AVERAGE is 24 here but 3 in the
  /// scalar-settings enum, so keys must not be cast between handlers.
  /// </summary>
  public enum PropertyKey {
    CONTEXT_RESULT_ID,
    SCALE_MODE,
    SCALE_FACTOR,
    ANISOTROPIC_SCALE_FACTOR,
    COLOR_MODE,
    SINGLE_COLOR,
    CLAMP_MIN_LENGTH,
    CLAMP_MAX_LENGTH,
    FILTER_MIN_LENGTH,
    FILTER_MAX_LENGTH,
    ARROW_SHAFT_RELATIVE_RADIUS,
    ARROW_HEAD_RELATIVE_RADIUS,
    ARROW_HEAD_RELATIVE_LENGTH,
    LOCAL_COORDINATES,
    SHOW_ON_REFERENCED_NODES_ONLY,
    SIMPLE_VECTOR_LINE_WIDTH,
    SIMPLE_VECTOR_NULL_VECTOR_POINT_SIZE,
    DRAW_NULL_VECTORS,
    DRAW_MODE,
    DRAW_SKIPBY,
    DRAW_MAX_COUNT,
    VECTOR_TYPE,
    PROJECT_ON_SURFACE,
    MAP_SCALAR_RESULT_ID,
    NODE_AVERAGE
  }

}
}
