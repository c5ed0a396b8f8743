/*
 * Wraps a native scalar-settings handler as a disposable managed object and forwards each call to
 * ugPINVOKE along with the pointer in swigCPtr. Any exception left pending in
 * ugPINVOKE.SWIGPendingException after a call is thrown right away. The handler is created over a
 * PropertySet and addressed by a single int result id through encodeContext and decodeContext.
 * Values are exchanged as Variant objects keyed by PropertyKey, and the handler then applies them
 * to, or builds them from, a ScalarSettings.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class ScalarSettingsPropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Takes the pointer as given; cMemoryOwn decides whether this wrapper's disposal deletes the
/// object.
/// </summary>
public ScalarSettingsPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarSettingsPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when ownership is not held. A null argument returns a zero handle
  /// instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(ScalarSettingsPropertyHandler obj) {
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

  ~ScalarSettingsPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance keeps an explicit Dispose and a concurrent finalizer from both passing
  /// the zero check and deleting the object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ScalarSettingsPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership is set to true through the chained constructor, so this wrapper deletes the native
  /// object when it is disposed.
  /// </summary>
  public ScalarSettingsPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_ScalarSettingsPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.ScalarSettingsPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.ScalarSettingsPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(ScalarSettingsPropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.ScalarSettingsPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Variant's handle comes from Variant.getCPtr, and the key reaches the native call as its
  /// int position.
  /// </summary>
  public void setPropertyValue(ScalarSettingsPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.ScalarSettingsPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool decodeContext(out int resultId) {
    bool ret = ugPINVOKE.ScalarSettingsPropertyHandler_decodeContext(swigCPtr, out resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void encodeContext(int resultId) {
    ugPINVOKE.ScalarSettingsPropertyHandler_encodeContext(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both this method and buildProperties take a ScalarSettings and differ only in the native entry
  /// point they call.
  /// </summary>
  public void applyToScalarSettings(ScalarSettings scalarSettings) {
    ugPINVOKE.ScalarSettingsPropertyHandler_applyToScalarSettings(swigCPtr, ScalarSettings.getCPtr(scalarSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(ScalarSettings scalarSettings) {
    ugPINVOKE.ScalarSettingsPropertyHandler_buildProperties(swigCPtr, ScalarSettings.getCPtr(scalarSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are nine keys with values 0 to 8 in order (for example NODE_AVERAGE 3 and
  /// CONTOUR_LINES_SINGLE_COLOR 8). These numbers belong to this enum alone, so another handler's
  /// key with the same name may carry a different int.
  /// </summary>
  public enum PropertyKey {
    CONTEXT_RESULT_ID,
    FILTER_MIN,
    FILTER_MAX,
    NODE_AVERAGE,
    AUTO_RANGE_MODE,
    CONTOUR_LINES_LEVEL_COUNT,
    CONTOUR_LINES_WIDTH,
    CONTOUR_LINES_COLOR_MODE,
    CONTOUR_LINES_SINGLE_COLOR
  }

}
}
