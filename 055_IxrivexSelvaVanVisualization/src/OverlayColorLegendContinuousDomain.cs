/*
 * Wraps a native color legend for a continuous value range: a colored bar with tick marks and
 * labels, an optional title and an optional distribution curve. Tick values come from a
 * ScalarMapperContinuousDomain in one of three ways: setupFromScalarMapper, nice-number selection
 * on a linear or logarithmic scale capped at a maximum count, or explicit values through
 * setTickValues. Custom labels and the distribution curve are each set from two arrays and removed
 * with their clear methods. Fonts, direction and curve settings use paired set and get methods,
 * while text and bar options are properties. Each call forwards the held pointer to visPINVOKE and
 * then throws any pending native exception.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class OverlayColorLegendContinuousDomain : OverlayItem {
  /// <summary>
  /// Pointer typed as this class; the base class holds the upcast copy, and Dispose zeroes this
  /// one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by OverlayColorLegendContinuousDomain_SWIGUpcast,
  /// while swigCPtr keeps cPtr as given; cMemoryOwn decides whether Dispose may delete.
  /// </summary>
  public OverlayColorLegendContinuousDomain(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayColorLegendContinuousDomain_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OverlayColorLegendContinuousDomain obj) {
    // Null maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OverlayColorLegendContinuousDomain obj) {
    if (obj != null) {
      // Only an owning wrapper can release. Ownership is cleared before Dispose so that Dispose
      // zeroes the handle without deleting, and the caller receives the pointer captured earlier.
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
      // A zero handle marks an already disposed or released object, which skips the delete.
      // Clearing swigCMemOwn before delete_OverlayColorLegendContinuousDomain limits the delete to
      // one call, and base.Dispose runs every time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_OverlayColorLegendContinuousDomain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null font becomes a zero handle. The wrapper owns the new native object, and any pending
  /// exception is thrown after construction has chained through.
  /// </summary>
  public OverlayColorLegendContinuousDomain(Font font) : this(visPINVOKE.new_OverlayColorLegendContinuousDomain(Font.getCPtr(font)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupFromScalarMapper(ScalarMapperContinuousDomain scalarMapper) {
    // The mapper goes across by handle, and a null mapper becomes a zero pointer.
    visPINVOKE.OverlayColorLegendContinuousDomain_setupFromScalarMapper(swigCPtr, ScalarMapperContinuousDomain.getCPtr(scalarMapper));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupNiceNumbersTickMarks(uint maxNumTickMarks, ScalarMapperContinuousDomain scalarMapper) {
    // maxNumTickMarks caps the count and, as a uint, cannot be negative. This method and the
    // logarithmic variant below take identical arguments and differ only in the native entry point
    // they call.
    visPINVOKE.OverlayColorLegendContinuousDomain_setupNiceNumbersTickMarks(swigCPtr, maxNumTickMarks, ScalarMapperContinuousDomain.getCPtr(scalarMapper));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupNiceNumbersTickMarksLogarithmic(uint maxNumTickMarks, ScalarMapperContinuousDomain scalarMapper) {
    visPINVOKE.OverlayColorLegendContinuousDomain_setupNiceNumbersTickMarksLogarithmic(swigCPtr, maxNumTickMarks, ScalarMapperContinuousDomain.getCPtr(scalarMapper));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTickValues(DoubleArr tickValues, ScalarMapperContinuousDomain scalarMapper) {
    // Tick values come from the caller's DoubleArr instead of being chosen natively, and the
    // mapper is passed alongside.
    visPINVOKE.OverlayColorLegendContinuousDomain_setTickValues(swigCPtr, DoubleArr.getCPtr(tickValues), ScalarMapperContinuousDomain.getCPtr(scalarMapper));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWidthToFitText() {
    visPINVOKE.OverlayColorLegendContinuousDomain_setWidthToFitText(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Font titleFont() {
    // The pending check runs before wrapping. A zero pointer gives null. Otherwise the new Font
    // owns the pointer and calls addRef, as castFromBaseClass does.
    IntPtr cPtr = visPINVOKE.OverlayColorLegendContinuousDomain_titleFont(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    Font ret = (cPtr == IntPtr.Zero) ? null : new Font(cPtr, true);
	  if (ret != null) { ret.addRef(); }
    return ret;
  }

  public void setTitleFont(Font font) {
    // A null font passes a zero handle.
    visPINVOKE.OverlayColorLegendContinuousDomain_setTitleFont(swigCPtr, Font.getCPtr(font));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Font tickMarkFont() {
    // Follows the same wrapping rules as titleFont: null on zero, otherwise an owned Font with
    // addRef.
    IntPtr cPtr = visPINVOKE.OverlayColorLegendContinuousDomain_tickMarkFont(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    Font ret = (cPtr == IntPtr.Zero) ? null : new Font(cPtr, true);
	  if (ret != null) { ret.addRef(); }
    return ret;
  }

  public void setTickMarkFont(Font font) {
    visPINVOKE.OverlayColorLegendContinuousDomain_setTickMarkFont(swigCPtr, Font.getCPtr(font));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomLabels(StrArr labels, DoubleArr relativePositions) {
    // The labels and the positions go across as two separate handles, and nothing on this side
    // compares their lengths.
    visPINVOKE.OverlayColorLegendContinuousDomain_setCustomLabels(swigCPtr, StrArr.getCPtr(labels), DoubleArr.getCPtr(relativePositions));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearCustomLabels() {
    visPINVOKE.OverlayColorLegendContinuousDomain_clearCustomLabels(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDirection(OverlayColorLegendContinuousDomain.Direction direction) {
    // The enum is passed as an int, so VERTICAL sends 1.
    visPINVOKE.OverlayColorLegendContinuousDomain_setDirection(swigCPtr, (int)direction);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public OverlayColorLegendContinuousDomain.Direction direction() {
    // The int result is cast back with no range check, so an unexpected value becomes an unnamed
    // Direction.
    OverlayColorLegendContinuousDomain.Direction ret = (OverlayColorLegendContinuousDomain.Direction)visPINVOKE.OverlayColorLegendContinuousDomain_direction(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDistributionCurve(FloatArr relativePos, FloatArr normalizedValues) {
    // Both curve arrays are FloatArr, unlike the DoubleArr tick values, and their lengths are not
    // compared here.
    visPINVOKE.OverlayColorLegendContinuousDomain_setDistributionCurve(swigCPtr, FloatArr.getCPtr(relativePos), FloatArr.getCPtr(normalizedValues));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearDistributionCurve() {
    visPINVOKE.OverlayColorLegendContinuousDomain_clearDistributionCurve(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDistributionCurveWidth(float width) {
    // The width is passed as given, with no range check on this side.
    visPINVOKE.OverlayColorLegendContinuousDomain_setDistributionCurveWidth(swigCPtr, width);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public float distributionCurveWidth() {
    float ret = visPINVOKE.OverlayColorLegendContinuousDomain_distributionCurveWidth(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDistributionCurveBinCount(int binCount) {
    // binCount is a signed int, unlike the uint tick-mark cap, so a negative value reaches the
    // native call unchecked.
    visPINVOKE.OverlayColorLegendContinuousDomain_setDistributionCurveBinCount(swigCPtr, binCount);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public int distributionCurveBinCount() {
    int ret = visPINVOKE.OverlayColorLegendContinuousDomain_distributionCurveBinCount(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDistributionCurveConcentrationThreshold(float threshold) {
    // The threshold is forwarded unchanged, and distributionCurveConcentrationThreshold reads it
    // back.
    visPINVOKE.OverlayColorLegendContinuousDomain_setDistributionCurveConcentrationThreshold(swigCPtr, threshold);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public float distributionCurveConcentrationThreshold() {
    float ret = visPINVOKE.OverlayColorLegendContinuousDomain_distributionCurveConcentrationThreshold(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OverlayColorLegendContinuousDomain castFromBaseClass(OverlayItem baseClass) {
    IntPtr cPtr = visPINVOKE.OverlayColorLegendContinuousDomain_castFromBaseClass(OverlayItem.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // Zero from the native cast gives null. Otherwise the new wrapper owns the pointer and calls
    // addRef, after the pending check.
    OverlayColorLegendContinuousDomain ret = (cPtr == IntPtr.Zero) ? null : new OverlayColorLegendContinuousDomain(cPtr, true);
	  if (ret != null) { ret.addRef(); }
    return ret;
  }

  public Str Title {
    set {
      visPINVOKE.OverlayColorLegendContinuousDomain_Title_set(swigCPtr, Str.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayColorLegendContinuousDomain_Title_get(swigCPtr);
      // A zero pointer gives null. Otherwise the Str owns the pointer, and it is built before the
      // pending check.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f TextColor {
    set {
      visPINVOKE.OverlayColorLegendContinuousDomain_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayColorLegendContinuousDomain_TextColor_get(swigCPtr);
      // Same rule as Title: null on zero, otherwise an owned Color3f.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public char NumericFormat {
    set {
      // The format travels as a single char, with no validation on this side.
      visPINVOKE.OverlayColorLegendContinuousDomain_NumericFormat_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      char ret = visPINVOKE.OverlayColorLegendContinuousDomain_NumericFormat_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int NumericPrecision {
    set {
      // The precision is a signed int, forwarded without a range check.
      visPINVOKE.OverlayColorLegendContinuousDomain_NumericPrecision_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = visPINVOKE.OverlayColorLegendContinuousDomain_NumericPrecision_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint LegendBarWidth {
    set {
      // The width is a uint, so it cannot be negative.
      visPINVOKE.OverlayColorLegendContinuousDomain_LegendBarWidth_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.OverlayColorLegendContinuousDomain_LegendBarWidth_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ShowTickMarkLabels {
    set {
      visPINVOKE.OverlayColorLegendContinuousDomain_ShowTickMarkLabels_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayColorLegendContinuousDomain_ShowTickMarkLabels_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ForceUniformTickMarkSpacing {
    set {
      visPINVOKE.OverlayColorLegendContinuousDomain_ForceUniformTickMarkSpacing_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayColorLegendContinuousDomain_ForceUniformTickMarkSpacing_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool TickMarksThroughLegendBar {
    set {
      visPINVOKE.OverlayColorLegendContinuousDomain_TickMarksThroughLegendBar_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayColorLegendContinuousDomain_TickMarksThroughLegendBar_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Kept separate from the Direction in OverlayCategoryLegend. The values must match the native
  /// ones because setDirection and direction cast through int.
  /// </summary>
  public enum Direction {
    HORIZONTAL = 0,
    VERTICAL = 1
  }
}

}
