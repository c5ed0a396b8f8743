/*
 * Exposes display options of a native model-settings object as managed properties and methods.
 * Every accessor calls the matching ugPINVOKE entry with this wrapper's handle, then throws any
 * exception ugPINVOKE reports as pending, so native errors surface at the call site. Object-valued
 * results such as colors, strings, matrices and fonts come back as new wrappers that own their
 * native pointer, and enum values cross as ints by declaration order. Disposal follows the
 * ownership flag set at construction, and swigRelease can hand that ownership to another holder.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class ModelSettings : IDisposable {
  /// <summary>
  /// Handle to the native object; the wrapper is its managed target so it stays reachable during
  /// native calls. It is zeroed on disposal, after which accessors pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is protected, so subclasses can read or
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing true for cMemoryOwn makes this wrapper responsible for deleting cPtr; false leaves
  /// deletion to whoever else holds it.
  /// </summary>
  public ModelSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which every setter below relies on to pass a null object through.
  /// </summary>
  public static HandleRef getCPtr(ModelSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership away: throws if this wrapper does not own the object, otherwise clears the
  /// flag so the following Dispose only zeroes the handle, and returns the handle as it was before
  /// disposal. Null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelSettings obj) {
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
  /// Finalizer path; it runs only when Dispose was not called, since Dispose suppresses
  /// finalization.
  /// </summary>
  ~ModelSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises disposal calls on the same wrapper; the zero-handle test makes repeats
    // no-ops.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a re-entry cannot delete the same object
          // twice.
          swigCMemOwn = false;
          ugPINVOKE.delete_ModelSettings(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Ixrivex.SelvaVan.Visualization.Font colorLegendTitleFont() {
    IntPtr cPtr = ugPINVOKE.ModelSettings_colorLegendTitleFont(swigCPtr);
    // Unlike the property getters, the pending-exception check runs before a wrapper is built, so
    // a failed call throws without creating one.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    // The returned Font owns its pointer, and addRef is called on it before it is returned; a zero
    // pointer gives null and skips addRef.
    Ixrivex.SelvaVan.Visualization.Font ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Visualization.Font(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void setColorLegendTitleFont(Ixrivex.SelvaVan.Visualization.Font font) {
    // A null font is sent as a zero handle.
    ugPINVOKE.ModelSettings_setColorLegendTitleFont(swigCPtr, Ixrivex.SelvaVan.Visualization.Font.getCPtr(font));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ixrivex.SelvaVan.Visualization.Font colorLegendDetailsFont() {
    IntPtr cPtr = ugPINVOKE.ModelSettings_colorLegendDetailsFont(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    // Same wrap-then-addRef sequence as colorLegendTitleFont.
    Ixrivex.SelvaVan.Visualization.Font ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Visualization.Font(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void setColorLegendDetailsFont(Ixrivex.SelvaVan.Visualization.Font font) {
    ugPINVOKE.ModelSettings_setColorLegendDetailsFont(swigCPtr, Ixrivex.SelvaVan.Visualization.Font.getCPtr(font));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color3f MeshColor {
    set {
      // The color is passed by handle; a null value reaches native code as a zero handle.
      ugPINVOKE.ModelSettings_MeshColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // A new owning Color3f wrapper is made on each read; disposing it deletes the native object
      // it points to, and a zero pointer yields null.
      IntPtr cPtr = ugPINVOKE.ModelSettings_MeshColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each boolean option below maps one property to one native get/set pair with the same
  /// pending-exception check; none caches a value on this side.
  /// </summary>
  public bool UseShaderPrograms {
    set {
      ugPINVOKE.ModelSettings_UseShaderPrograms_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_UseShaderPrograms_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool OptimizePartRendering {
    set {
      ugPINVOKE.ModelSettings_OptimizePartRendering_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_OptimizePartRendering_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool RemoveInternalSurfaces {
    set {
      ugPINVOKE.ModelSettings_RemoveInternalSurfaces_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_RemoveInternalSurfaces_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ShowUndeformedModel {
    set {
      ugPINVOKE.ModelSettings_ShowUndeformedModel_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_ShowUndeformedModel_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ModelSettings.UndeformedDrawStyle UndeformedModelDrawStyle {
    set {
      // The enum is sent by its ordinal: LINES is 0 and OUTLINE is 1, so reordering the members
      // changes what native code receives.
      ugPINVOKE.ModelSettings_UndeformedModelDrawStyle_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModelSettings_UndeformedModelDrawStyle_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // The int is cast back without a range check, so a native value outside 0 and 1 yields an
      // unnamed UndeformedDrawStyle value rather than an error.
      return (ModelSettings.UndeformedDrawStyle)ret;
    } 
  }

  public Color3f UndeformedModelColor {
    set {
      ugPINVOKE.ModelSettings_UndeformedModelColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.ModelSettings_UndeformedModelColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UndeformedModelUsePartColor {
    set {
      ugPINVOKE.ModelSettings_UndeformedModelUsePartColor_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_UndeformedModelUsePartColor_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Angle in degrees per the name; the value is passed through unchanged with no range check here.
  /// </summary>
  public double OutlineMeshCreaseAngleDegrees {
    set {
      ugPINVOKE.ModelSettings_OutlineMeshCreaseAngleDegrees_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.ModelSettings_OutlineMeshCreaseAngleDegrees_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double SmoothSurfaceNormalsCreaseAngleDegrees {
    set {
      ugPINVOKE.ModelSettings_SmoothSurfaceNormalsCreaseAngleDegrees_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.ModelSettings_SmoothSurfaceNormalsCreaseAngleDegrees_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str ColorLegendNoResultsOverrideTickMarksText {
    set {
      // Passes the Str by handle; a null Str sends a zero handle.
      ugPINVOKE.ModelSettings_ColorLegendNoResultsOverrideTickMarksText_set(swigCPtr, Str.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.ModelSettings_ColorLegendNoResultsOverrideTickMarksText_get(swigCPtr);
      // Reads return an owning Str wrapper, or null for a zero pointer.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f HighlightColor {
    set {
      ugPINVOKE.ModelSettings_HighlightColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.ModelSettings_HighlightColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The float is passed straight to native code; no clamping happens on this side.
  /// </summary>
  public float AmbientIntensity {
    set {
      ugPINVOKE.ModelSettings_AmbientIntensity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.ModelSettings_AmbientIntensity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool MustBeBehindAllCuttingPlanesToClip {
    set {
      ugPINVOKE.ModelSettings_MustBeBehindAllCuttingPlanesToClip_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_MustBeBehindAllCuttingPlanesToClip_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UseVertexBufferObjects {
    set {
      ugPINVOKE.ModelSettings_UseVertexBufferObjects_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_UseVertexBufferObjects_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UseShaderComputedFlatNormals {
    set {
      ugPINVOKE.ModelSettings_UseShaderComputedFlatNormals_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_UseShaderComputedFlatNormals_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UseShaderBasedModeShapeAnimation {
    set {
      ugPINVOKE.ModelSettings_UseShaderBasedModeShapeAnimation_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_UseShaderBasedModeShapeAnimation_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This is a distinct native accessor pair from ColorLegendNoResultsOverrideTickMarksText above;
  /// the two names differ only by the s in Results.
  /// </summary>
  public Str ColorLegendNoResultOverrideTickMarksText {
    set {
      ugPINVOKE.ModelSettings_ColorLegendNoResultOverrideTickMarksText_set(swigCPtr, Str.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.ModelSettings_ColorLegendNoResultOverrideTickMarksText_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsViewClippingIgnored {
    set {
      ugPINVOKE.ModelSettings_IsViewClippingIgnored_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_IsViewClippingIgnored_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UseFirstOrderElementNodesOnly {
    set {
      ugPINVOKE.ModelSettings_UseFirstOrderElementNodesOnly_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModelSettings_UseFirstOrderElementNodesOnly_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ModelSettings.SimpleTransparencyCullMode TransparencyCullMode {
    set {
      // Sent as the enum ordinal: AUTO is 0, NO_CULLING is 1 and BACK_FACE_CULLING is 2.
      ugPINVOKE.ModelSettings_TransparencyCullMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModelSettings_TransparencyCullMode_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return (ModelSettings.SimpleTransparencyCullMode)ret;
    } 
  }

  public ModelSettings.ModelColorSource ColorSource {
    set {
      // Sent by ordinal; for example, USER_PROPERTY_1 is the fifth member and crosses as 4.
      ugPINVOKE.ModelSettings_ColorSource_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModelSettings_ColorSource_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // Cast back unchecked, so a native int above 5 gives an unnamed ModelColorSource value.
      return (ModelSettings.ModelColorSource)ret;
    } 
  }

  public Mat4d TransformationMatrix {
    set {
      // The matrix is passed by its handle; null sends a zero handle.
      ugPINVOKE.ModelSettings_TransformationMatrix_set(swigCPtr, Mat4d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.ModelSettings_TransformationMatrix_get(swigCPtr);
      // Each read wraps the returned pointer in a new owning Mat4d; disposing it deletes that
      // native object, otherwise its finalizer does.
      Mat4d ret = (cPtr == IntPtr.Zero) ? null : new Mat4d(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This value is stored separately from OutlineMeshCreaseAngleDegrees and read and written
  /// through its own native entries; nothing here relates or clamps the two.
  /// </summary>
  public double MaximumOutlineMeshCreaseAngleDegrees {
    set {
      ugPINVOKE.ModelSettings_MaximumOutlineMeshCreaseAngleDegrees_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.ModelSettings_MaximumOutlineMeshCreaseAngleDegrees_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Order matters: values cross to native code as ints from 0 (PART) to 5 (USER_PROPERTY_2).
  /// </summary>
  public enum ModelColorSource {
    PART,
    SET,
    ELEMENT_TYPE,
    USER_PROPERTY_0,
    USER_PROPERTY_1,
    USER_PROPERTY_2
  }

  /// <summary>
  /// Ordinals 0 to 2 are what TransparencyCullMode exchanges with native code.
  /// </summary>
  public enum SimpleTransparencyCullMode {
    AUTO,
    NO_CULLING,
    BACK_FACE_CULLING
  }

  /// <summary>
  /// Two members, exchanged as 0 and 1 through UndeformedModelDrawStyle.
  /// </summary>
  public enum UndeformedDrawStyle {
    LINES,
    OUTLINE
  }

}

}
