/*
 * Wraps a native legend that lists categories, each a text paired with a color, and exposes its
 * title, text color, layout direction, tick-mark position and background settings. addCategory
 * appends entries, categoryText and categoryColor read them back by index, CategoryCount counts
 * them and removeAllCategories clears them. Each call passes the held pointer to visPINVOKE and
 * then throws any pending native exception. Disposal and release follow the same swigCMemOwn rules
 * as OverlayAxisCross.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class OverlayCategoryLegend : OverlayItem {
  /// <summary>
  /// Pointer typed as this class, separate from the upcast pointer the base class holds; it is
  /// zeroed once the object is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by OverlayCategoryLegend_SWIGUpcast, while swigCPtr
  /// keeps cPtr unchanged.
  /// </summary>
  public OverlayCategoryLegend(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayCategoryLegend_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OverlayCategoryLegend obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OverlayCategoryLegend obj) {
    if (obj != null) {
      // Throws unless this wrapper owns the native object. It then clears ownership so that
      // Dispose zeroes the handle without deleting, and returns the pointer taken beforehand.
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
      // Once disposed or released the handle is zero, so the delete runs at most once, and only
      // while swigCMemOwn is still set; base.Dispose runs on every call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_OverlayCategoryLegend(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native legend with no fonts passed, and the wrapper owns it. Any pending exception
  /// is thrown only after the base constructor has run.
  /// </summary>
  public OverlayCategoryLegend() : this(visPINVOKE.new_OverlayCategoryLegend__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Either font may be null; Font.getCPtr then passes a zero handle.
  /// </summary>
  public OverlayCategoryLegend(Font titleFont, Font categoryFont) : this(visPINVOKE.new_OverlayCategoryLegend__SWIG_1(Font.getCPtr(titleFont), Font.getCPtr(categoryFont)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWidthToFitText() {
    visPINVOKE.OverlayCategoryLegend_setWidthToFitText(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str categoryText(uint index) {
    // Unlike the property getters, this wraps the returned pointer without a zero check, so the
    // result is never null, and the new Str owns the pointer. CategoryCount reports how many
    // categories exist.
    Str ret = new Str(visPINVOKE.OverlayCategoryLegend_categoryText(swigCPtr, index), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color3f categoryColor(uint index) {
    // Wraps the result the same way as categoryText: there is no zero check, and the Color3f owns
    // the pointer.
    Color3f ret = new Color3f(visPINVOKE.OverlayCategoryLegend_categoryColor(swigCPtr, index), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCategory(Str text, Color3f color) {
    // Each call passes one text-color pair. Nothing on this side checks for duplicates, and a null
    // argument becomes a zero handle.
    visPINVOKE.OverlayCategoryLegend_addCategory(swigCPtr, Str.getCPtr(text), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllCategories() {
    visPINVOKE.OverlayCategoryLegend_removeAllCategories(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OverlayCategoryLegend castFromBaseClass(OverlayItem baseClass) {
    IntPtr cPtr = visPINVOKE.OverlayCategoryLegend_castFromBaseClass(OverlayItem.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // Zero from the native cast gives null. Otherwise the new legend wrapper owns the pointer and
    // calls addRef.
    OverlayCategoryLegend ret = (cPtr == IntPtr.Zero) ? null : new OverlayCategoryLegend(cPtr, true);
	  if (ret != null) { ret.addRef(); }
    return ret;
  }

  public uint CategoryCount {
    get {
      uint ret = visPINVOKE.OverlayCategoryLegend_CategoryCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Title {
    set {
      visPINVOKE.OverlayCategoryLegend_Title_set(swigCPtr, Str.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayCategoryLegend_Title_get(swigCPtr);
      // A zero pointer gives null. Otherwise the Str owns the pointer, and it is built before the
      // pending check.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f TextColor {
    set {
      visPINVOKE.OverlayCategoryLegend_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayCategoryLegend_TextColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OverlayCategoryLegend.TickMarksPosition LegendTickMarksPosition {
    set {
      // The enum crosses as an int, so setting BOTTOM passes 3.
      visPINVOKE.OverlayCategoryLegend_LegendTickMarksPosition_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // C# allows the cast from int without a range check, so a returned value outside 0 to 4
      // would come back as an unnamed TickMarksPosition.
      OverlayCategoryLegend.TickMarksPosition ret = (OverlayCategoryLegend.TickMarksPosition)visPINVOKE.OverlayCategoryLegend_LegendTickMarksPosition_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OverlayCategoryLegend.Direction LegendDirection {
    set {
      // HORIZONTAL passes 0 and VERTICAL passes 1; the getter casts back without a range check.
      visPINVOKE.OverlayCategoryLegend_LegendDirection_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OverlayCategoryLegend.Direction ret = (OverlayCategoryLegend.Direction)visPINVOKE.OverlayCategoryLegend_LegendDirection_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawBackground {
    set {
      visPINVOKE.OverlayCategoryLegend_DrawBackground_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.OverlayCategoryLegend_DrawBackground_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BackgroundColor {
    set {
      visPINVOKE.OverlayCategoryLegend_BackgroundColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayCategoryLegend_BackgroundColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BackgroundBorderColor {
    set {
      visPINVOKE.OverlayCategoryLegend_BackgroundBorderColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayCategoryLegend_BackgroundBorderColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float BackgroundOpacity {
    set {
      // The float is passed as given, with no clamping to any range on this side.
      visPINVOKE.OverlayCategoryLegend_BackgroundOpacity_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.OverlayCategoryLegend_BackgroundOpacity_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// These numbers must stay in step with the native values, because the properties cast them to
  /// and from int.
  /// </summary>
  public enum Direction {
    HORIZONTAL = 0,
    VERTICAL = 1
  }

  /// <summary>
  /// Same rule as Direction: LEFT through FOLLOW_LAYOUT map to 0 through 4 when passed as int.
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
