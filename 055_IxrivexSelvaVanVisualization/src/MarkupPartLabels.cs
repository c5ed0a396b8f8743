/*
 * Wraps a native label-markup object so managed code can build, edit and style a list of text
 * labels placed at 3D positions. Nearly every member forwards to a visPINVOKE entry point using
 * the handle in swigCPtr, then checks SWIGPendingException and rethrows any error the native side
 * left pending. Ownership is tracked by swigCMemOwn: constructors, factory methods and
 * castFromBaseClass return owning wrappers. Dispose deletes the native object only while the
 * wrapper owns it, and swigRelease hands that ownership to the caller instead. Enum values cross
 * to native code as plain ints.
 */
namespace Ixrivex.SelvaVan.Visualization {
using System;
using System.Runtime.InteropServices;
public class MarkupPartLabels : MarkupPart {
  /// <summary>
  /// Handle for this derived level, kept apart from the base class's handle. The base handle is set
  /// from the upcast pointer. Dispose zeroes this one, so calls made after disposal pass a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by MarkupPartLabels_SWIGUpcast, while this class keeps
  /// the pointer it was given. Base members and the members here therefore each use the pointer
  /// form meant for their own level.
  /// </summary>
  public MarkupPartLabels(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartLabels_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so other wrappers and static helpers can pass a missing
  /// MarkupPartLabels to native code without a separate null check.
  /// </summary>
  public static HandleRef getCPtr(MarkupPartLabels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The handle is captured first. swigCMemOwn is
  /// cleared so that the following Dispose skips delete_MarkupPartLabels, and Dispose then detaches
  /// this wrapper. The returned handle is left as the only reference here to the object. A null
  /// argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(MarkupPartLabels obj) {
    if (obj != null) {
      // A wrapper that does not own its native object has no ownership to give away, so it throws.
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
  /// The lock keeps two threads that dispose at the same time from both deleting the native object.
  /// Deletion happens only when the handle is non-zero and the wrapper owns it. The handle is
  /// zeroed in either case, so a second Dispose skips this block. The base Dispose runs on every
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so it is already false once the native
          // object is gone.
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartLabels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reads the live Count, so this makes a native call and can throw like Count does. With three
  /// labels, the text ends with " - Label count=3".
  /// </summary>
  public override string ToString() {
    return base.ToString() + " - Label count=" + Count.ToString();
  }

  /// <summary>
  /// Each constructor runs a native allocation, passes the pointer through the (IntPtr, bool)
  /// constructor with ownership true, and then rethrows any pending native error. The wrapper
  /// object already exists when that exception is thrown.
  /// </summary>
  public MarkupPartLabels() : this(visPINVOKE.new_MarkupPartLabels__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The draw mode is passed as its int value and each color as its handle. A null Color3f becomes
  /// a zero handle through Color3f.getCPtr.
  /// </summary>
  public MarkupPartLabels(MarkupPartLabels.LabelDrawMode labelDrawMode, Color3f textColor, Color3f borderColor, Color3f backgroundColor) : this(visPINVOKE.new_MarkupPartLabels__SWIG_1((int)labelDrawMode, Color3f.getCPtr(textColor), Color3f.getCPtr(borderColor), Color3f.getCPtr(backgroundColor)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument form with a marker color added, sent to a separate native
  /// constructor.
  /// </summary>
  public MarkupPartLabels(MarkupPartLabels.LabelDrawMode labelDrawMode, Color3f textColor, Color3f borderColor, Color3f backgroundColor, Color3f markerColor) : this(visPINVOKE.new_MarkupPartLabels__SWIG_2((int)labelDrawMode, Color3f.getCPtr(textColor), Color3f.getCPtr(borderColor), Color3f.getCPtr(backgroundColor), Color3f.getCPtr(markerColor)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both offsets are set as a pair here and read back one axis at a time through the read-only
  /// AbsoluteOffsetX and AbsoluteOffsetY. The setter takes ints, but the getters return doubles.
  /// </summary>
  public void setAbsoluteOffset(int x, int y) {
    visPINVOKE.MarkupPartLabels_setAbsoluteOffset(swigCPtr, x, y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRelativeOffset(double x, double y) {
    visPINVOKE.MarkupPartLabels_setRelativeOffset(swigCPtr, x, y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null with no addRef. Otherwise the new wrapper is marked as owning and
  /// addRef is called on it before it is returned.
  /// </summary>
  public Font font() {
    IntPtr cPtr = visPINVOKE.MarkupPartLabels_font(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    Font ret = (cPtr == IntPtr.Zero) ? null : new Font(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void setFont(Font labelFont) {
    visPINVOKE.MarkupPartLabels_setFont(swigCPtr, Font.getCPtr(labelFont));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Str wrapper is created with ownership false, so disposing it never deletes the native text
  /// it points to. Any error the native side raises for the index is rethrown here.
  /// </summary>
  public Str text(uint index) {
    Str ret = new Str(visPINVOKE.MarkupPartLabels_text(swigCPtr, index), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with text, the returned Vec3d wrapper does not own its native value.
  /// </summary>
  public Vec3d position(uint index) {
    Vec3d ret = new Vec3d(visPINVOKE.MarkupPartLabels_position(swigCPtr, index), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index has the same meaning as in text and position. Any native error is rethrown before
  /// the uint is returned.
  /// </summary>
  public uint width(uint index) {
    uint ret = visPINVOKE.MarkupPartLabels_width(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint height(uint index) {
    uint ret = visPINVOKE.MarkupPartLabels_height(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the position and text handles to native code and returns its uint result unchanged. A
  /// null argument is sent as a zero handle.
  /// </summary>
  public uint add(Vec3d position, Str text) {
    uint ret = visPINVOKE.MarkupPartLabels_add(swigCPtr, Vec3d.getCPtr(position), Str.getCPtr(text));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same uint index as text, position, width and height.
  /// </summary>
  public void set(uint index, Vec3d position, Str text) {
    visPINVOKE.MarkupPartLabels_set(swigCPtr, index, Vec3d.getCPtr(position), Str.getCPtr(text));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(uint index) {
    visPINVOKE.MarkupPartLabels_remove(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    visPINVOKE.MarkupPartLabels_removeAll(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base castFromBaseClass and returns the typed wrapper. A zero pointer from the native
  /// cast becomes null, and a null baseClass is sent as a zero handle.
  /// </summary>
  public static new MarkupPartLabels castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartLabels_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLabels ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLabels(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Builds the native object from one position, one text and a draw mode. A non-zero result is
  /// wrapped as owning and receives addRef, as font does.
  /// </summary>
  public static MarkupPartLabels create(Vec3d position, Str text, MarkupPartLabels.LabelDrawMode drawMode) {
    IntPtr cPtr = visPINVOKE.MarkupPartLabels_create(Vec3d.getCPtr(position), Str.getCPtr(text), (int)drawMode);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLabels ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLabels(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Same as create, with a marker color handle passed as well.
  /// </summary>
  public static MarkupPartLabels createWithMarker(Vec3d position, Str text, Color3f markerColor, MarkupPartLabels.LabelDrawMode drawMode) {
    IntPtr cPtr = visPINVOKE.MarkupPartLabels_createWithMarker(Vec3d.getCPtr(position), Str.getCPtr(text), Color3f.getCPtr(markerColor), (int)drawMode);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLabels ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLabels(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Stored natively as an int. Any int that comes back is cast to the enum, even one it does not
  /// name.
  /// </summary>
  public MarkupPartLabels.LabelDrawMode DrawMode {
    set {
      visPINVOKE.MarkupPartLabels_DrawMode_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = visPINVOKE.MarkupPartLabels_DrawMode_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return (MarkupPartLabels.LabelDrawMode)ret;
    } 
  }

  /// <summary>
  /// Typed as uint, so negative limits cannot be passed in, and 0 is sent as is.
  /// </summary>
  public uint MaximumNumberOfLabelsToDraw {
    set {
      visPINVOKE.MarkupPartLabels_MaximumNumberOfLabelsToDraw_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupPartLabels_MaximumNumberOfLabelsToDraw_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer as an owning Color3f before checking for a pending
  /// native error. Unlike font, it does not call addRef. BackgroundColor, BorderColor and
  /// MarkerColor follow the same steps.
  /// </summary>
  public Color3f TextColor {
    set {
      visPINVOKE.MarkupPartLabels_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartLabels_TextColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BackgroundColor {
    set {
      visPINVOKE.MarkupPartLabels_BackgroundColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartLabels_BackgroundColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BorderColor {
    set {
      visPINVOKE.MarkupPartLabels_BorderColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartLabels_BorderColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f MarkerColor {
    set {
      visPINVOKE.MarkupPartLabels_MarkerColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartLabels_MarkerColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only here, and also read by ToString.
  /// </summary>
  public uint Count {
    get {
      uint ret = visPINVOKE.MarkupPartLabels_Count_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawBackground {
    set {
      visPINVOKE.MarkupPartLabels_DrawBackground_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartLabels_DrawBackground_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawBorder {
    set {
      visPINVOKE.MarkupPartLabels_DrawBorder_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartLabels_DrawBorder_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawMarker {
    set {
      visPINVOKE.MarkupPartLabels_DrawMarker_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartLabels_DrawMarker_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor {
    set {
      visPINVOKE.MarkupPartLabels_EyeLiftFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartLabels_EyeLiftFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float BorderWidth {
    set {
      visPINVOKE.MarkupPartLabels_BorderWidth_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartLabels_BorderWidth_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only. It is written together with AbsoluteOffsetY through setAbsoluteOffset.
  /// </summary>
  public double AbsoluteOffsetX {
    get {
      double ret = visPINVOKE.MarkupPartLabels_AbsoluteOffsetX_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double AbsoluteOffsetY {
    get {
      double ret = visPINVOKE.MarkupPartLabels_AbsoluteOffsetY_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Written through setRelativeOffset, which takes doubles for both axes.
  /// </summary>
  public double RelativeOffsetX {
    get {
      double ret = visPINVOKE.MarkupPartLabels_RelativeOffsetX_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double RelativeOffsetY {
    get {
      double ret = visPINVOKE.MarkupPartLabels_RelativeOffsetY_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public MarkupPartLabels.Orientation LabelOrientation {
    set {
      visPINVOKE.MarkupPartLabels_LabelOrientation_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = visPINVOKE.MarkupPartLabels_LabelOrientation_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return (MarkupPartLabels.Orientation)ret;
    } 
  }

  public MarkupPartLabels.HorizontalTextAlignment TextAlignment {
    set {
      visPINVOKE.MarkupPartLabels_TextAlignment_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = visPINVOKE.MarkupPartLabels_TextAlignment_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return (MarkupPartLabels.HorizontalTextAlignment)ret;
    } 
  }

  public float MarkerPointSize {
    set {
      visPINVOKE.MarkupPartLabels_MarkerPointSize_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartLabels_MarkerPointSize_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool OffsetLabelToFitInView {
    set {
      visPINVOKE.MarkupPartLabels_OffsetLabelToFitInView_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartLabels_OffsetLabelToFitInView_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Members take the implicit values 0, 1 and 2, and they cross to native code as ints, so LEFT
  /// goes as 0 and RIGHT as 2. Reordering the members would change what the native side receives.
  /// </summary>
  public enum HorizontalTextAlignment : int
  {
    LEFT,
    CENTER,
    RIGHT
  }

  /// <summary>
  /// The same numbering rule applies: DRAW_ONLY_VISIBLE is 0 and DRAW_WITHOUT_ZBUFFER_TEST is 2.
  /// These values are used by the constructors, create, createWithMarker and DrawMode.
  /// </summary>
  public enum LabelDrawMode : int
  {
    DRAW_ONLY_VISIBLE,
    DRAW_WITH_ZBUFFER_TEST,
    DRAW_WITHOUT_ZBUFFER_TEST
  }

  /// <summary>
  /// Used by LabelOrientation. HORIZONTAL crosses as 0 and VERTICAL_DOWN as 2.
  /// </summary>
  public enum Orientation : int
  {
    HORIZONTAL,
    VERTICAL_UP,
    VERTICAL_DOWN
  }

}
}
