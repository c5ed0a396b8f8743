/*
 * Wraps a native part-settings handler and passes each call to ugPINVOKE along with the pointer in
 * swigCPtr. After every call it rethrows any exception pending in ugPINVOKE.SWIGPendingException.
 * Unlike the result-based handlers, the public constructor needs both a PropertySet and an
 * ImageResources. The context here is a pair: an unsigned geometry index and a signed part id.
 * Properties move in and out as Variant values keyed by PropertyKey, and a PartSettings is the
 * object the handler applies values to or builds properties from.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class PartSettingsPropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Wraps an existing native pointer. With cMemoryOwn false, deleting the object stays with whoever
/// else holds it.
/// </summary>
public PartSettingsPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartSettingsPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The order matters: the pointer is saved before Dispose zeroes the field, and ownership is
  /// cleared before Dispose runs so the object is not deleted.
  /// </summary>
  public static HandleRef swigRelease(PartSettingsPropertyHandler obj) {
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

  ~PartSettingsPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so neither the delete nor
      // the reset runs again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_PartSettingsPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both arguments are converted to handles before the native constructor runs, and the new
  /// pointer is wrapped as owned before the pending-exception check can throw.
  /// </summary>
  public PartSettingsPropertyHandler(PropertySet propSet, ImageResources imageResources) : this(ugPINVOKE.new_PartSettingsPropertyHandler(PropertySet.getCPtr(propSet), ImageResources.getCPtr(imageResources)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.PartSettingsPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.PartSettingsPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(PartSettingsPropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.PartSettingsPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(PartSettingsPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.PartSettingsPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two out values come back through the native call together; geoIdx is unsigned and partId
  /// is signed, matching the types encodeContext accepts.
  /// </summary>
  public bool decodeContext(out uint geoIdx, out int partId) {
    bool ret = ugPINVOKE.PartSettingsPropertyHandler_decodeContext(swigCPtr, out geoIdx, out partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same pair of types that decodeContext returns through its out parameters.
  /// </summary>
  public void encodeContext(uint geoIdx, int partId) {
    ugPINVOKE.PartSettingsPropertyHandler_encodeContext(swigCPtr, geoIdx, partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToPartSettings(PartSettings partSettings) {
    ugPINVOKE.PartSettingsPropertyHandler_applyToPartSettings(swigCPtr, PartSettings.getCPtr(partSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(PartSettings partSettings) {
    ugPINVOKE.PartSettingsPropertyHandler_buildProperties(swigCPtr, PartSettings.getCPtr(partSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two context keys lead the list (CONTEXT_GEOMETRY_INDEX 0, CONTEXT_PART_ID 1), so VISIBLE is 2
  /// and EXPAND_ELEMENTS_DISABLED is 25. These positions are what the int cast sends to the native
  /// side.
  /// </summary>
  public enum PropertyKey {
    CONTEXT_GEOMETRY_INDEX,
    CONTEXT_PART_ID,
    VISIBLE,
    DRAW_STYLE,
    COLOR,
    OPACITY,
    SPECULAR_INTENSITY,
    LIGHTING,
    SMOOTH_SHADING,
    LINE_WIDTH,
    POINT_SIZE,
    FRINGES_VISIBLE,
    CONTOUR_LINES_VISIBLE,
    VECTORS_VISIBLE,
    DISPLACEMENT_VISIBLE,
    ELEMENTSET_FILTERING_ENABLED,
    EYE_LIFT_FACTOR,
    TEXTURE_IMAGE_NAME,
    TEXTURE_ENVIRONMENT_MAPPING,
    TEXTURE_REPEAT_FACTOR,
    TEXTURE_AUTO_IMAGE_SCALE,
    TEXTURE_MODULATE,
    TEXTURE_FILTER_NEAREST,
    MIRRORING_DISABLED,
    FEATURE_EXTRACTION_DISABLED,
    EXPAND_ELEMENTS_DISABLED
  }

}
}
