/*
 * Wraps a native overlay color-legend handler and routes every operation through ugPINVOKE using
 * the HandleRef in swigCPtr. Each native call is followed by a check of
 * ugPINVOKE.SWIGPendingException, and any pending exception is thrown before the method returns,
 * so native failures surface in managed code. A handler is built over a PropertySet. Its values
 * are read and written as Variant objects keyed by PropertyKey, and it is then applied to or
 * filled from a ScalarSettings. Disposal deletes the native object only while swigCMemOwn is true.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class OverlayColorLegendPropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public OverlayColorLegendPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls can take an optional handler without a separate
  /// check at the call site.
  /// </summary>
  public static HandleRef getCPtr(OverlayColorLegendPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OverlayColorLegendPropertyHandler obj) {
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
  /// Runs only when Dispose was never called, and takes the same guarded delete path with false.
  /// </summary>
  ~OverlayColorLegendPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once explicit disposal has zeroed the handle the finalizer has nothing left to do, so
    // suppressing it saves a redundant pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_OverlayColorLegendPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OverlayColorLegendPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_OverlayColorLegendPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.OverlayColorLegendPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.OverlayColorLegendPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped in a new Variant, with true as the second argument, which is
  /// the same flag this class's constructor uses for ownership.
  /// </summary>
  public Variant propertyValue(OverlayColorLegendPropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.OverlayColorLegendPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(OverlayColorLegendPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.OverlayColorLegendPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// resultId is filled through the out parameter by the native call, and the bool from that call
  /// is returned unchanged once no exception is pending.
  /// </summary>
  public bool decodeContext(out int resultId) {
    bool ret = ugPINVOKE.OverlayColorLegendPropertyHandler_decodeContext(swigCPtr, out resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void encodeContext(int resultId) {
    ugPINVOKE.OverlayColorLegendPropertyHandler_encodeContext(swigCPtr, resultId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToScalarSettings(ScalarSettings scalarSettings) {
    ugPINVOKE.OverlayColorLegendPropertyHandler_applyToScalarSettings(swigCPtr, ScalarSettings.getCPtr(scalarSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(ScalarSettings scalarSettings) {
    ugPINVOKE.OverlayColorLegendPropertyHandler_buildProperties(swigCPtr, ScalarSettings.getCPtr(scalarSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are 28 members, numbered in declaration order from 0 (CONTEXT_RESULT_ID 0,
  /// TICKMARKS_POSITION 19, DEPRECATED_VISIBLE 27). The int cast sends these positions to the
  /// native side, so any new member must go at the end to keep existing values stable.
  /// </summary>
  public enum PropertyKey {
    CONTEXT_RESULT_ID,
    TEXT_COLOR,
    LINE_COLOR,
    LINE_WIDTH,
    BAR_WIDTH,
    VISIBILITY_MODE,
    COLOR_MARKER_POSITIONS,
    COLOR_MARKER_COLORS,
    COLOR_MARKER_DESCRIPTIONS,
    CUSTOM_LEGEND_TITLE,
    NUMERIC_FORMAT,
    NUMERIC_PRECISION,
    USER_SCALING_FIRST_DEGREE,
    USER_SCALING_CONSTANT,
    FORCE_UNIFORM_LEVEL_SPACING,
    ABOVE_BELOW_RANGE_MARKER_MODE,
    COLOR_MARKER_BOX_HEIGHT,
    COLOR_MARKER_VERTICAL_MARGIN,
    FORCE_TICKMARKS_OVER_LEGEND,
    TICKMARKS_POSITION,
    DIRECTION,
    TICKMARKS_SKIP_OVERLAPPING_LABELS,
    TICKMARKS_MINIMUM_LABEL_DISTANCE,
    DRAW_BACKGROUND,
    BACKGROUND_COLOR,
    BACKGROUND_OPACITY,
    BACKGROUND_BORDER_COLOR,
    DEPRECATED_VISIBLE
  }

}
}
