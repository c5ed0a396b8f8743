// Stand-in for the native SelvaVan Plot2d module (the plt DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.Plot2d call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Plot2d {

public static class pltPINVOKE {
  public class SWIGPendingException {
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static IntPtr AxisSettings_AxisColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("AxisSettings_AxisColor_get", typeof(IntPtr), a0); }
  public static void AxisSettings_AxisColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("AxisSettings_AxisColor_set", typeof(void), a0, a1); }
  /// <summary>
  /// A null result throws here on unboxing, whereas the native getter always yields a bool.
  /// </summary>
  public static bool AxisSettings_DrawGridLines_get(HandleRef a0) { return (bool)NativeHeap.Invoke("AxisSettings_DrawGridLines_get", typeof(bool), a0); }
  public static void AxisSettings_DrawGridLines_set(HandleRef a0, bool a1) { NativeHeap.Invoke("AxisSettings_DrawGridLines_set", typeof(void), a0, a1); }
  public static IntPtr AxisSettings_GridLinesColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("AxisSettings_GridLinesColor_get", typeof(IntPtr), a0); }
  public static void AxisSettings_GridLinesColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("AxisSettings_GridLinesColor_set", typeof(void), a0, a1); }
  public static bool AxisSettings_ShowRangeInTitle_get(HandleRef a0) { return (bool)NativeHeap.Invoke("AxisSettings_ShowRangeInTitle_get", typeof(bool), a0); }
  public static void AxisSettings_ShowRangeInTitle_set(HandleRef a0, bool a1) { NativeHeap.Invoke("AxisSettings_ShowRangeInTitle_set", typeof(void), a0, a1); }
  public static bool AxisSettings_UseAutoRange_get(HandleRef a0) { return (bool)NativeHeap.Invoke("AxisSettings_UseAutoRange_get", typeof(bool), a0); }
  public static void AxisSettings_UseAutoRange_set(HandleRef a0, bool a1) { NativeHeap.Invoke("AxisSettings_UseAutoRange_set", typeof(void), a0, a1); }
  public static double AxisSettings_XAxisRangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("AxisSettings_XAxisRangeMaximum_get", typeof(double), a0); }
  public static double AxisSettings_XAxisRangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("AxisSettings_XAxisRangeMinimum_get", typeof(double), a0); }
  public static IntPtr AxisSettings_XAxisTitle_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("AxisSettings_XAxisTitle_get", typeof(IntPtr), a0); }
  public static void AxisSettings_XAxisTitle_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("AxisSettings_XAxisTitle_set", typeof(void), a0, a1); }
  public static bool AxisSettings_XAxisUseLogarithmicScale_get(HandleRef a0) { return (bool)NativeHeap.Invoke("AxisSettings_XAxisUseLogarithmicScale_get", typeof(bool), a0); }
  public static void AxisSettings_XAxisUseLogarithmicScale_set(HandleRef a0, bool a1) { NativeHeap.Invoke("AxisSettings_XAxisUseLogarithmicScale_set", typeof(void), a0, a1); }
  public static double AxisSettings_YAxisRangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("AxisSettings_YAxisRangeMaximum_get", typeof(double), a0); }
  public static double AxisSettings_YAxisRangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("AxisSettings_YAxisRangeMinimum_get", typeof(double), a0); }
  public static IntPtr AxisSettings_YAxisTitle_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("AxisSettings_YAxisTitle_get", typeof(IntPtr), a0); }
  public static void AxisSettings_YAxisTitle_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("AxisSettings_YAxisTitle_set", typeof(void), a0, a1); }
  public static bool AxisSettings_YAxisUseLogarithmicScale_get(HandleRef a0) { return (bool)NativeHeap.Invoke("AxisSettings_YAxisUseLogarithmicScale_get", typeof(bool), a0); }
  public static void AxisSettings_YAxisUseLogarithmicScale_set(HandleRef a0, bool a1) { NativeHeap.Invoke("AxisSettings_YAxisUseLogarithmicScale_set", typeof(void), a0, a1); }
  public static void AxisSettings_forceRangeUpdate(HandleRef a0) { NativeHeap.Invoke("AxisSettings_forceRangeUpdate", typeof(void), a0); }
  public static void AxisSettings_setXAxisRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("AxisSettings_setXAxisRange", typeof(void), a0, a1, a2); }
  public static void AxisSettings_setYAxisRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("AxisSettings_setYAxisRange", typeof(void), a0, a1, a2); }
  public static IntPtr Curve_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Curve_Color_get", typeof(IntPtr), a0); }
  public static void Curve_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Curve_Color_set", typeof(void), a0, a1); }
  public static IntPtr Curve_Title_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Curve_Title_get", typeof(IntPtr), a0); }
  public static void Curve_Title_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Curve_Title_set", typeof(void), a0, a1); }
  /// <summary>
  /// Unboxing to uint needs a boxed uint exactly. A boxed int from Invoke throws
  /// InvalidCastException and null throws NullReferenceException, whereas the native call always
  /// returns a count.
  /// </summary>
  public static uint Curve_ValueCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Curve_ValueCount_get", typeof(uint), a0); }
  public static double Curve_XValuesMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("Curve_XValuesMaximum_get", typeof(double), a0); }
  public static double Curve_XValuesMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("Curve_XValuesMinimum_get", typeof(double), a0); }
  public static IntPtr Curve_XValues_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Curve_XValues_get", typeof(IntPtr), a0); }
  public static double Curve_YValuesMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("Curve_YValuesMaximum_get", typeof(double), a0); }
  public static double Curve_YValuesMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("Curve_YValuesMinimum_get", typeof(double), a0); }
  public static IntPtr Curve_YValues_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Curve_YValues_get", typeof(IntPtr), a0); }
  public static void Curve_setValues(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("Curve_setValues", typeof(void), a0, a1, a2); }
  public static IntPtr Curve_value(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Curve_value", typeof(IntPtr), a0, a1); }
  public static IntPtr MarkerLine_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkerLine_Color_get", typeof(IntPtr), a0); }
  public static void MarkerLine_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkerLine_Color_set", typeof(void), a0, a1); }
  public static bool MarkerLine_DrawLine_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkerLine_DrawLine_get", typeof(bool), a0); }
  public static void MarkerLine_DrawLine_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkerLine_DrawLine_set", typeof(void), a0, a1); }
  public static double MarkerLine_Value_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkerLine_Value_get", typeof(double), a0); }
  public static void MarkerLine_Value_set(HandleRef a0, double a1) { NativeHeap.Invoke("MarkerLine_Value_set", typeof(void), a0, a1); }
  public static IntPtr OverlayPlot_AxisSettings_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_AxisSettings_get", typeof(IntPtr), a0); }
  public static IntPtr OverlayPlot_BackgroundColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_BackgroundColor_get", typeof(IntPtr), a0); }
  public static void OverlayPlot_BackgroundColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayPlot_BackgroundColor_set", typeof(void), a0, a1); }
  /// <summary>
  /// A boxed double does not unbox to float and throws here, whereas the native call marshals a
  /// float directly.
  /// </summary>
  public static float OverlayPlot_BackgroundOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayPlot_BackgroundOpacity_get", typeof(float), a0); }
  public static void OverlayPlot_BackgroundOpacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayPlot_BackgroundOpacity_set", typeof(void), a0, a1); }
  public static IntPtr OverlayPlot_BorderColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_BorderColor_get", typeof(IntPtr), a0); }
  public static void OverlayPlot_BorderColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayPlot_BorderColor_set", typeof(void), a0, a1); }
  public static float OverlayPlot_BorderWidth_get(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayPlot_BorderWidth_get", typeof(float), a0); }
  public static void OverlayPlot_BorderWidth_set(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayPlot_BorderWidth_set", typeof(void), a0, a1); }
  public static uint OverlayPlot_CurveCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("OverlayPlot_CurveCount_get", typeof(uint), a0); }
  public static int OverlayPlot_CurveLegendPosition_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayPlot_CurveLegendPosition_get", typeof(int), a0); }
  public static void OverlayPlot_CurveLegendPosition_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayPlot_CurveLegendPosition_set", typeof(void), a0, a1); }
  public static bool OverlayPlot_DrawBackground_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayPlot_DrawBackground_get", typeof(bool), a0); }
  public static void OverlayPlot_DrawBackground_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayPlot_DrawBackground_set", typeof(void), a0, a1); }
  public static bool OverlayPlot_DrawBorder_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayPlot_DrawBorder_get", typeof(bool), a0); }
  public static void OverlayPlot_DrawBorder_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayPlot_DrawBorder_set", typeof(void), a0, a1); }
  public static bool OverlayPlot_DrawCurveLegend_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayPlot_DrawCurveLegend_get", typeof(bool), a0); }
  public static void OverlayPlot_DrawCurveLegend_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayPlot_DrawCurveLegend_set", typeof(void), a0, a1); }
  public static IntPtr OverlayPlot_MarkerLine_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_MarkerLine_get", typeof(IntPtr), a0); }
  public static IntPtr OverlayPlot_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayPlot_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_TextColor_get", typeof(IntPtr), a0); }
  public static void OverlayPlot_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayPlot_TextColor_set", typeof(void), a0, a1); }
  public static IntPtr OverlayPlot_Title_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_Title_get", typeof(IntPtr), a0); }
  public static void OverlayPlot_Title_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayPlot_Title_set", typeof(void), a0, a1); }
  public static double OverlayPlot_XValuesMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("OverlayPlot_XValuesMaximum_get", typeof(double), a0); }
  public static double OverlayPlot_XValuesMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("OverlayPlot_XValuesMinimum_get", typeof(double), a0); }
  public static double OverlayPlot_YValuesMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("OverlayPlot_YValuesMaximum_get", typeof(double), a0); }
  public static double OverlayPlot_YValuesMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("OverlayPlot_YValuesMinimum_get", typeof(double), a0); }
  public static IntPtr OverlayPlot_addCurve(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_addCurve", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr OverlayPlot_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr OverlayPlot_curve(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("OverlayPlot_curve", typeof(IntPtr), a0, a1); }
  public static void OverlayPlot_removeAllCurves(HandleRef a0) { NativeHeap.Invoke("OverlayPlot_removeAllCurves", typeof(void), a0); }
  public static void OverlayPlot_removeCurve(HandleRef a0, uint a1) { NativeHeap.Invoke("OverlayPlot_removeCurve", typeof(void), a0, a1); }
  public static void OverlayPlot_setFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayPlot_setFont", typeof(void), a0, a1); }
  public static void delete_AxisSettings(HandleRef a0) { NativeHeap.Invoke("delete_AxisSettings", typeof(void), a0); }
  public static void delete_Curve(HandleRef a0) { NativeHeap.Invoke("delete_Curve", typeof(void), a0); }
  public static void delete_MarkerLine(HandleRef a0) { NativeHeap.Invoke("delete_MarkerLine", typeof(void), a0); }
  public static void delete_OverlayPlot(HandleRef a0) { NativeHeap.Invoke("delete_OverlayPlot", typeof(void), a0); }
  public static IntPtr new_Curve(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_Curve", typeof(IntPtr), a0); }
  public static IntPtr new_OverlayPlot(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_OverlayPlot", typeof(IntPtr), a0); }
}

}
