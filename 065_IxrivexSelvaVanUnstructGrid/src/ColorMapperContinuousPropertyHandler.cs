/*
 * Exposes a native continuous color-mapper handler to managed code as an IDisposable wrapper, and
 * forwards every operation through ugPINVOKE using the pointer held in swigCPtr. After each native
 * call the method checks ugPINVOKE.SWIGPendingException and rethrows anything pending, so an error
 * raised on the native side appears as a managed exception at the call site. Property reads and
 * writes are keyed by the nested PropertyKey enum, which is passed as its int value. The
 * swigCMemOwn flag decides whether disposal deletes the native object or only forgets it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class ColorMapperContinuousPropertyHandler : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// length of each native call that receives it; after disposal it holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; a wrapper built over a borrowed pointer leaves
  /// that object alive.
  /// </summary>
  protected bool swigCMemOwn;

public ColorMapperContinuousPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorMapperContinuousPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The handle is copied first and ownership is cleared, so Dispose
  /// only zeroes the field and does not delete, and the returned pointer stays valid. It throws if
  /// this wrapper does not own the object, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ColorMapperContinuousPropertyHandler obj) {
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

  ~ColorMapperContinuousPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Zeroing the handle on the first pass makes any later call, including the finalizer's, skip
    // the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ColorMapperContinuousPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor has already taken ownership of the new pointer when the
  /// pending-exception check runs, so if that check throws, the finalizer still deletes a non-zero
  /// native object.
  /// </summary>
  public ColorMapperContinuousPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_ColorMapperContinuousPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.ColorMapperContinuousPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.ColorMapperContinuousPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(ColorMapperContinuousPropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.ColorMapperContinuousPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(ColorMapperContinuousPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.ColorMapperContinuousPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool decodeContext(out int resultId) {
    bool ret = ugPINVOKE.ColorMapperContinuousPropertyHandler_decodeContext(swigCPtr, out resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void encodeContext(int resultId) {
    ugPINVOKE.ColorMapperContinuousPropertyHandler_encodeContext(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToScalarSettings(ScalarSettings scalarSettings) {
    ugPINVOKE.ColorMapperContinuousPropertyHandler_applyToScalarSettings(swigCPtr, ScalarSettings.getCPtr(scalarSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(ScalarSettings scalarSettings) {
    ugPINVOKE.ColorMapperContinuousPropertyHandler_buildProperties(swigCPtr, ScalarSettings.getCPtr(scalarSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members take implicit values counting up from 0 (CONTEXT_RESULT_ID 0, RANGE_MIN 1, RANGE_MAX
  /// 2, UNDEFINED_OPACITY 9) and are passed as those ints, so inserting or reordering a member
  /// changes which native property each value reaches.
  /// </summary>
  public enum PropertyKey {
    CONTEXT_RESULT_ID,
    RANGE_MIN,
    RANGE_MAX,
    COLOR_SCHEME,
    LOGARITHMIC_SCALE,
    COLORS_AT_VALUES,
    ABOVE_RANGE_COLOR,
    BELOW_RANGE_COLOR,
    UNDEFINED_COLOR,
    UNDEFINED_OPACITY
  }

}
}
