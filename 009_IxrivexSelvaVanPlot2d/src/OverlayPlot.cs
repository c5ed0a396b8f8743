/*
 * Exposes a native plot overlay to managed code as a subclass of the visualization OverlayItem
 * wrapper. It manages a set of curves by index, adding curves from name plus x/y arrays, and
 * controls title, colours, border, background and legend. The base class is built with an upcast
 * pointer, while this class keeps its own derived pointer and shares the base's ownership flag.
 * Curve, AxisSettings and MarkerLine come back as non-owning views, while colours and strings come
 * back as owning wrappers. Each call checks for a pending native exception afterwards and throws
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Plot2d {
public class OverlayPlot : Ixrivex.SelvaVan.Visualization.OverlayItem {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class holds the upcast pointer
  /// separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by OverlayPlot_SWIGUpcast together with the ownership
  /// flag, and this class keeps the unconverted pointer for its own native calls.
  /// </summary>
  public OverlayPlot(IntPtr cPtr, bool cMemoryOwn) : base(pltPINVOKE.OverlayPlot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OverlayPlot obj) {
    // The object cast makes this a plain reference check that no overloaded equality operator on
    // the class hierarchy can change.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the inherited ownership flag before Dispose, so neither this class's delete nor the
  /// base's ownership path fires. Throws when the wrapper does not own the object.
  /// </summary>
  public static HandleRef swigRelease(OverlayPlot obj) {
    if ((object)obj != null) {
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
  /// Deletes the native object through the derived entry point and clears the shared flag first.
  /// base.Dispose therefore sees the object as not owned, then releases its own upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pltPINVOKE.delete_OverlayPlot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native plot with the given font, owned by this wrapper. A null font passes a
  /// zero handle.
  /// </summary>
  public OverlayPlot(Ixrivex.SelvaVan.Visualization.Font font) : this(pltPINVOKE.new_OverlayPlot(Ixrivex.SelvaVan.Visualization.Font.getCPtr(font)), true) {
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFont(Ixrivex.SelvaVan.Visualization.Font font) {
    pltPINVOKE.OverlayPlot_setFont(swigCPtr, Ixrivex.SelvaVan.Visualization.Font.getCPtr(font));
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public Curve curve(uint curveIndex) {
    IntPtr cPtr = pltPINVOKE.OverlayPlot_curve(swigCPtr, curveIndex);
    // The curve wrapper does not own the curve and holds no reference to this plot. Disposing it
    // leaves the native curve alone.
    Curve ret = (cPtr == IntPtr.Zero) ? null : new Curve(cPtr, false);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Curve addCurve(Str curveName, DoubleArr xValues, DoubleArr yValues) {
    // Null arguments become zero handles. As with curve, the returned wrapper is non-owning, and a
    // zero result yields null.
    IntPtr cPtr = pltPINVOKE.OverlayPlot_addCurve(swigCPtr, Str.getCPtr(curveName), DoubleArr.getCPtr(xValues), DoubleArr.getCPtr(yValues));
    Curve ret = (cPtr == IntPtr.Zero) ? null : new Curve(cPtr, false);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllCurves() {
    pltPINVOKE.OverlayPlot_removeAllCurves(swigCPtr);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCurve(uint curveIndex) {
    pltPINVOKE.OverlayPlot_removeCurve(swigCPtr, curveIndex);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending check runs before any wrapper is built. A zero pointer from the cast returns null;
  /// otherwise the new wrapper owns the object and addRef is called on it.
  /// </summary>
  public static OverlayPlot castFromBaseClass(Ixrivex.SelvaVan.Visualization.OverlayItem baseClass) {
    IntPtr cPtr = pltPINVOKE.OverlayPlot_castFromBaseClass(Ixrivex.SelvaVan.Visualization.OverlayItem.getCPtr(baseClass));
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    OverlayPlot ret = (cPtr == IntPtr.Zero) ? null : new OverlayPlot(cPtr, true);
    if ((object)ret != null) ret.addRef();
    return ret;
  }

  public Str Title {
    set {
      pltPINVOKE.OverlayPlot_Title_set(swigCPtr, Str.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.OverlayPlot_Title_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BackgroundColor {
    set {
      pltPINVOKE.OverlayPlot_BackgroundColor_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.OverlayPlot_BackgroundColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float BackgroundOpacity {
    set {
      pltPINVOKE.OverlayPlot_BackgroundOpacity_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = pltPINVOKE.OverlayPlot_BackgroundOpacity_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BorderColor {
    set {
      pltPINVOKE.OverlayPlot_BorderColor_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.OverlayPlot_BorderColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float BorderWidth {
    set {
      pltPINVOKE.OverlayPlot_BorderWidth_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = pltPINVOKE.OverlayPlot_BorderWidth_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f TextColor {
    set {
      pltPINVOKE.OverlayPlot_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.OverlayPlot_TextColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawBorder {
    set {
      pltPINVOKE.OverlayPlot_DrawBorder_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.OverlayPlot_DrawBorder_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawBackground {
    set {
      pltPINVOKE.OverlayPlot_DrawBackground_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.OverlayPlot_DrawBackground_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawCurveLegend {
    set {
      pltPINVOKE.OverlayPlot_DrawCurveLegend_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.OverlayPlot_DrawCurveLegend_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint CurveCount {
    get {
      uint ret = pltPINVOKE.OverlayPlot_CurveCount_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double XValuesMinimum {
    get {
      double ret = pltPINVOKE.OverlayPlot_XValuesMinimum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YValuesMinimum {
    get {
      double ret = pltPINVOKE.OverlayPlot_YValuesMinimum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double XValuesMaximum {
    get {
      double ret = pltPINVOKE.OverlayPlot_XValuesMaximum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YValuesMaximum {
    get {
      double ret = pltPINVOKE.OverlayPlot_YValuesMaximum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public AxisSettings AxisSettings {
    get {
      IntPtr cPtr = pltPINVOKE.OverlayPlot_AxisSettings_get(swigCPtr);
      // Non-owning view of the axis settings held by this plot. Disposing it never deletes them,
      // and it keeps no reference back to the plot.
      AxisSettings ret = (cPtr == IntPtr.Zero) ? null : new AxisSettings(cPtr, false);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public MarkerLine MarkerLine {
    get {
      IntPtr cPtr = pltPINVOKE.OverlayPlot_MarkerLine_get(swigCPtr);
      MarkerLine ret = (cPtr == IntPtr.Zero) ? null : new MarkerLine(cPtr, false);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as an int. The getter casts back without validation, so an int other than 0 or
  /// 1 comes out as an unnamed LegendPosition value instead of throwing.
  /// </summary>
  public OverlayPlot.LegendPosition CurveLegendPosition {
    set {
      pltPINVOKE.OverlayPlot_CurveLegendPosition_set(swigCPtr, (int)value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = pltPINVOKE.OverlayPlot_CurveLegendPosition_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return (OverlayPlot.LegendPosition)ret;
    } 
  }

  public enum LegendPosition {
    RIGHT = 0,
    BELOW = 1
  }

}
}
