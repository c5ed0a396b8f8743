/*
 * Wraps a native scalar-display settings object so managed code can read and change its range,
 * color markers, legend layout, numeric formatting, element filtering and distribution display.
 * The wrapper holds a handle to the native object, and every property and method forwards to a
 * matching ugPINVOKE entry point. After each call it checks ugPINVOKE.SWIGPendingException and
 * rethrows any error the native side recorded. Lifetime depends on an ownership flag kept with the
 * base class: Dispose deletes the native object only while that flag is set, and swigRelease hands
 * the handle to another owner by clearing it first. Nested color and string values come back as
 * new wrappers, and whether each one owns its native memory is chosen per getter.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

/// <summary>
/// Keeps two handles on the same native object: the base class receives the upcast pointer, and
/// swigCPtr keeps the pointer as this type, which every call in this class passes to ugPINVOKE.
/// </summary>
public class ScalarSettings : RefCountedObject {
  /// <summary>
  /// A HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until a
  /// platform call using it has returned. Dispose sets it to a zero handle once released, and later
  /// calls then pass a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base is built from
  /// ScalarSettings_SWIGUpcast(cPtr), while swigCPtr keeps the original cPtr for calls made as this
  /// type.
  /// </summary>
  public ScalarSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.ScalarSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so callers can pass null through to
  /// native code as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ScalarSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to a new owner: it returns the handle and leaves this wrapper
  /// disposed and no longer owning. A null argument returns a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(ScalarSettings obj) {
    if (obj != null) {
      // Releasing memory this wrapper never owned would leave no owner responsible for deleting
      // it, so the call fails with ApplicationException instead.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose, so that Dispose only resets the handle and does
      // not delete the native object that is being handed out. The saved ptr keeps the value that
      // Dispose then zeroes.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. The zero-handle check makes every
  /// call after the first skip native deletion, and the base Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before delete_ScalarSettings, so a second pass cannot
        // delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ScalarSettings(swigCPtr);
        }
        // Resetting the handle to zero marks the wrapper as released, both for this check and for
        // getCPtr.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every part of the string is a separate native read, so this can throw a pending native
  /// exception. Output looks like "range: min=0, max=1 - autoRangeMode=ALL_ITEMS"; an enum value
  /// outside the named members prints as its number.
  /// </summary>
  public override string ToString() {
      return "range: min=" + RangeMinimum.ToString() + ", max=" + RangeMaximum.ToString() + " - autoRangeMode="
              + AutoScalarRangeMode.ToString();
  }

  /// <summary>
  /// min and max go to native code unchecked and in the order given; the managed side does not
  /// compare or swap them. RangeMinimum and RangeMaximum have getters only, so this method is the
  /// managed way to set the range.
  /// </summary>
  public void setRange(double min, double max) {
    ugPINVOKE.ScalarSettings_setRange(swigCPtr, min, max);
    // The native call records an error rather than unwinding through managed frames. This check
    // turns it into a managed exception after the call returns, and every member below repeats it.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes the color's handle, and a null color passes a zero handle through
  /// getCPtr. The other overload sends only this object's handle.
  /// </summary>
  public bool isSingleColorZeroRangeModeEnabled(Color3f color) {
    bool ret = ugPINVOKE.ScalarSettings_isSingleColorZeroRangeModeEnabled__SWIG_0(swigCPtr, Color3f.getCPtr(color));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSingleColorZeroRangeModeEnabled() {
    bool ret = ugPINVOKE.ScalarSettings_isSingleColorZeroRangeModeEnabled__SWIG_1(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the color's handle; a null color reaches native code as a null pointer.
  /// disableSingleColorZeroRangeMode is the matching call to turn the mode off.
  /// </summary>
  public void setSingleColorZeroRangeMode(Color3f color) {
    ugPINVOKE.ScalarSettings_setSingleColorZeroRangeMode(swigCPtr, Color3f.getCPtr(color));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableSingleColorZeroRangeMode() {
    ugPINVOKE.ScalarSettings_disableSingleColorZeroRangeMode(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both terms are passed as doubles without validation. NumericScalingConstant and
  /// NumericScalingFirstDegreeFactor have no setters, so this method is the managed entry point for
  /// changing them.
  /// </summary>
  public void setNumericScaling(double constantTerm, double firstDegreeTerm) {
    ugPINVOKE.ScalarSettings_setNumericScaling(swigCPtr, constantTerm, firstDegreeTerm);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// position is cast to its int value, ABOVE as 0 and BELOW as 1, and color and description are
  /// passed by handle, null giving a zero handle. Markers can be read back by index and removed
  /// together with clearColorMarkers.
  /// </summary>
  public void addColorMarker(MarkerPosition position, Color3f color, Str description) {
    ugPINVOKE.ScalarSettings_addColorMarker(swigCPtr, (int)position, Color3f.getCPtr(color), Str.getCPtr(description));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is not checked against ColorMarkerCount on the managed side; any bounds error comes from
  /// native code through the pending-exception check. The returned int is cast to MarkerPosition
  /// without validation.
  /// </summary>
  public MarkerPosition colorMarkerPosition(uint index) {
    MarkerPosition ret = (MarkerPosition)ugPINVOKE.ScalarSettings_colorMarkerPosition(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created owning its native memory, so the caller should dispose it. The
  /// same pattern applies to colorMarkerDescription.
  /// </summary>
  public Color3f colorMarkerColor(uint index) {
    Color3f ret = new Color3f(ugPINVOKE.ScalarSettings_colorMarkerColor(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str colorMarkerDescription(uint index) {
    Str ret = new Str(ugPINVOKE.ScalarSettings_colorMarkerDescription(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes markers only through native code; wrappers already returned by colorMarkerColor or
  /// colorMarkerDescription are not touched here.
  /// </summary>
  public void clearColorMarkers() {
    ugPINVOKE.ScalarSettings_clearColorMarkers(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsFringesElementFilteringEnabled has only a getter, so filtering can be switched off only
  /// through this call from managed code.
  /// </summary>
  public void disableFringesElementFiltering() {
    ugPINVOKE.ScalarSettings_disableFringesElementFiltering(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// min and max are passed unchecked. The values can be read back through the two
  /// FringesElementFilteringVisibleRange properties, which have no setters.
  /// </summary>
  public void setFringesElementFilteringVisibleRange(double min, double max) {
    ugPINVOKE.ScalarSettings_setFringesElementFilteringVisibleRange(swigCPtr, min, max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only here; setRange is the way to change this value and RangeMaximum.
  /// </summary>
  public double RangeMinimum {
    get {
      double ret = ugPINVOKE.ScalarSettings_RangeMinimum_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double RangeMaximum {
    get {
      double ret = ugPINVOKE.ScalarSettings_RangeMaximum_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The enum travels as its int value in both directions. A native value with no matching member
  /// still casts, and ToString then shows it as a number.
  /// </summary>
  public AutoRangeMode AutoScalarRangeMode {
    set {
      ugPINVOKE.ScalarSettings_AutoScalarRangeMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      AutoRangeMode ret = (AutoRangeMode)ugPINVOKE.ScalarSettings_AutoScalarRangeMode_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Wrapped without ownership, so disposing the returned ColorMapper does not delete native
  /// memory. A zero pointer yields null instead of a wrapper around a null handle.
  /// </summary>
  public ColorMapper ColorMapper {
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_ColorMapper_get(swigCPtr);
      ColorMapper ret = (cPtr == global::System.IntPtr.Zero) ? null : new ColorMapper(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool LogarithmicMapping {
    set {
      ugPINVOKE.ScalarSettings_LogarithmicMapping_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_LogarithmicMapping_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool NodeAveragedValues {
    set {
      ugPINVOKE.ScalarSettings_NodeAveragedValues_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_NodeAveragedValues_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public LegendVisibilityMode LegendVisibility {
    set {
      ugPINVOKE.ScalarSettings_LegendVisibility_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      LegendVisibilityMode ret = (LegendVisibilityMode)ugPINVOKE.ScalarSettings_LegendVisibility_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends the color's handle, with null becoming a zero handle. The getter returns a
  /// new owning wrapper, or null when native code returns a zero pointer. The other Color3f
  /// properties below follow the same rules.
  /// </summary>
  public Color3f LegendTextColor {
    set {
      ugPINVOKE.ScalarSettings_LegendTextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_LegendTextColor_get(swigCPtr);
      Color3f ret = (cPtr == global::System.IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f LegendLineColor {
    set {
      ugPINVOKE.ScalarSettings_LegendLineColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_LegendLineColor_get(swigCPtr);
      Color3f ret = (cPtr == global::System.IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// uint keeps negative widths from being expressed on the managed side; any other limits are left
  /// to native code.
  /// </summary>
  public uint LegendLineWidth {
    set {
      ugPINVOKE.ScalarSettings_LegendLineWidth_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.ScalarSettings_LegendLineWidth_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same shape as the color properties: the setter passes a Str handle, and the getter returns an
  /// owning Str wrapper or null for a zero pointer.
  /// </summary>
  public Str CustomLegendTitle {
    set {
      ugPINVOKE.ScalarSettings_CustomLegendTitle_set(swigCPtr, Str.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_CustomLegendTitle_get(swigCPtr);
      Str ret = (cPtr == global::System.IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsFringesElementFilteringEnabled {
    get {
      bool ret = ugPINVOKE.ScalarSettings_IsFringesElementFilteringEnabled_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double FringesElementFilteringVisibleRangeMinimum {
    get {
      double ret = ugPINVOKE.ScalarSettings_FringesElementFilteringVisibleRangeMinimum_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double FringesElementFilteringVisibleRangeMaximum {
    get {
      double ret = ugPINVOKE.ScalarSettings_FringesElementFilteringVisibleRangeMaximum_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; it changes only through addColorMarker and clearColorMarkers.
  /// </summary>
  public uint ColorMarkerCount {
    get {
      uint ret = ugPINVOKE.ScalarSettings_ColorMarkerCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The char is passed to native code without any conversion or check on the managed side.
  /// </summary>
  public char NumericFormat {
    set {
      ugPINVOKE.ScalarSettings_NumericFormat_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      char ret = ugPINVOKE.ScalarSettings_NumericFormat_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A signed int, so negative values reach native code without a managed-side check;
  /// DistributionBinCount behaves the same way.
  /// </summary>
  public int NumericPrecision {
    set {
      ugPINVOKE.ScalarSettings_NumericPrecision_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ScalarSettings_NumericPrecision_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double NumericScalingConstant {
    get {
      double ret = ugPINVOKE.ScalarSettings_NumericScalingConstant_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double NumericScalingFirstDegreeFactor {
    get {
      double ret = ugPINVOKE.ScalarSettings_NumericScalingFirstDegreeFactor_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ForceTickMarkLinesToCoverLegend {
    set {
      ugPINVOKE.ScalarSettings_ForceTickMarkLinesToCoverLegend_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_ForceTickMarkLinesToCoverLegend_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ForceUniformTickMarkSpacing {
    set {
      ugPINVOKE.ScalarSettings_ForceUniformTickMarkSpacing_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_ForceUniformTickMarkSpacing_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TickMarksPosition LegendTickMarksPosition {
    set {
      ugPINVOKE.ScalarSettings_LegendTickMarksPosition_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      TickMarksPosition ret = (TickMarksPosition)ugPINVOKE.ScalarSettings_LegendTickMarksPosition_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint LegendBarWidth {
    set {
      ugPINVOKE.ScalarSettings_LegendBarWidth_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.ScalarSettings_LegendBarWidth_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool FilterUndefinedElements {
    set {
      ugPINVOKE.ScalarSettings_FilterUndefinedElements_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_FilterUndefinedElements_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Like ColorMapper, the wrapper does not own its native object, so Dispose on it leaves native
  /// memory in place. Null means native code returned a zero pointer.
  /// </summary>
  public ContourLines ContourLines {
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_ContourLines_get(swigCPtr);
      ContourLines ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContourLines(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawLegendWithMinimumValueOnTop {
    set {
      ugPINVOKE.ScalarSettings_DrawLegendWithMinimumValueOnTop_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_DrawLegendWithMinimumValueOnTop_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool SkipOverlappingTickMarkLabels {
    set {
      ugPINVOKE.ScalarSettings_SkipOverlappingTickMarkLabels_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_SkipOverlappingTickMarkLabels_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same NEVER/AUTO/ALWAYS enum as LegendVisibility and passes it as an int.
  /// </summary>
  public LegendVisibilityMode AboveBelowRangeColorMarkerVisibilityMode {
    set {
      ugPINVOKE.ScalarSettings_AboveBelowRangeColorMarkerVisibilityMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      LegendVisibilityMode ret = (LegendVisibilityMode)ugPINVOKE.ScalarSettings_AboveBelowRangeColorMarkerVisibilityMode_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public LegendDirection LegendBarDirection {
    set {
      ugPINVOKE.ScalarSettings_LegendBarDirection_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      LegendDirection ret = (LegendDirection)ugPINVOKE.ScalarSettings_LegendBarDirection_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ColorMarkerBoxHeight {
    set {
      ugPINVOKE.ScalarSettings_ColorMarkerBoxHeight_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.ScalarSettings_ColorMarkerBoxHeight_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ColorMarkerMargin {
    set {
      ugPINVOKE.ScalarSettings_ColorMarkerMargin_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.ScalarSettings_ColorMarkerMargin_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint TickMarkLabelsMinimumDistance {
    set {
      ugPINVOKE.ScalarSettings_TickMarkLabelsMinimumDistance_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.ScalarSettings_TickMarkLabelsMinimumDistance_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawLegendBackground {
    set {
      ugPINVOKE.ScalarSettings_DrawLegendBackground_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_DrawLegendBackground_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f LegendBackgroundColor {
    set {
      ugPINVOKE.ScalarSettings_LegendBackgroundColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_LegendBackgroundColor_get(swigCPtr);
      Color3f ret = (cPtr == global::System.IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f LegendBackgroundBorderColor {
    set {
      ugPINVOKE.ScalarSettings_LegendBackgroundBorderColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ugPINVOKE.ScalarSettings_LegendBackgroundBorderColor_get(swigCPtr);
      Color3f ret = (cPtr == global::System.IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The float goes through unchecked; the managed side does not enforce any opacity range.
  /// </summary>
  public float LegendBackgroundOpacity {
    set {
      ugPINVOKE.ScalarSettings_LegendBackgroundOpacity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.ScalarSettings_LegendBackgroundOpacity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ForceUniformTextureLevels {
    set {
      ugPINVOKE.ScalarSettings_ForceUniformTextureLevels_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_ForceUniformTextureLevels_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ShowDistributionOnLegend {
    set {
      ugPINVOKE.ScalarSettings_ShowDistributionOnLegend_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ScalarSettings_ShowDistributionOnLegend_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int DistributionBinCount {
    set {
      ugPINVOKE.ScalarSettings_DistributionBinCount_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ScalarSettings_DistributionBinCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float DistributionCurveWidth {
    set {
      ugPINVOKE.ScalarSettings_DistributionCurveWidth_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.ScalarSettings_DistributionCurveWidth_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed as a float without a managed range check, like DistributionCurveWidth.
  /// </summary>
  public float DistributionConcentrationThreshold {
    set {
      ugPINVOKE.ScalarSettings_DistributionConcentrationThreshold_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.ScalarSettings_DistributionConcentrationThreshold_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Cast to and from int at the native boundary, so these explicit numbers are what native code
  /// receives and returns. Renumbering a member changes what is sent.
  /// </summary>
  public enum AutoRangeMode {
    OFF = 0,
    ALL_ITEMS = 1,
    VISIBLE_ITEMS = 2
  }

  public enum LegendVisibilityMode {
    NEVER = 0,
    AUTO = 1,
    ALWAYS = 2
  }

  public enum MarkerPosition {
    ABOVE = 0,
    BELOW = 1
  }

  public enum LegendDirection {
    HORIZONTAL = 0,
    VERTICAL = 1
  }

  /// <summary>
  /// The numbers 0 to 4 are the values exchanged through LegendTickMarksPosition, so adding or
  /// reordering members must keep these values.
  /// </summary>
  public enum TickMarksPosition {
    LEFT = 0,
    RIGHT = 1,
    TOP = 2,
    BOTTOM = 3,
    FOLLOW_LAYOUT = 4
  }
}

}
