/*
 * Wraps a native cutting plane in a managed class. Every member passes swigCPtr to a matching
 * ugPINVOKE function, then checks ugPINVOKE.SWIGPendingException and rethrows any error recorded
 * during that call. Plane geometry (Point, Normal), drawing options, result ids and filter state
 * are properties. Sampling, data extraction and per-frame matrices are methods. Whether Dispose
 * deletes the native object depends on cMemoryOwn, and swigRelease hands that ownership to the
 * caller. RefCountedObject receives an upcast pointer, and its Dispose runs after this class's
 * own.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class CuttingPlane : RefCountedObject {
  /// <summary>
  /// Hides the base class's handle. The base constructor gets the upcast pointer while this field
  /// keeps the raw cPtr, so each class holds the pointer as its own native type expects it.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// CuttingPlane_SWIGUpcast converts the pointer for the base only. cMemoryOwn decides whether
  /// disposal later deletes the native object; false makes this a non-owning view.
  /// </summary>
  public CuttingPlane(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.CuttingPlane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CuttingPlane obj) {
    // A null wrapper maps to a zero handle, so passing a null CuttingPlane to a native call sends
    // a null pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper and throws if it never owned the object. It clears
  /// swigCMemOwn before Dispose so the native object is not deleted. It returns the handle copied
  /// beforehand; HandleRef is a struct, so zeroing swigCPtr in Dispose leaves ptr intact. The
  /// wrapper cannot be used afterwards. A null argument yields a zero handle.
  /// </summary>
  public new static HandleRef swigRelease(CuttingPlane obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock stops two disposal paths from both deleting. The zero-handle check makes a repeat
    // call skip the delete: Dispose followed by Dispose deletes once, and both calls still reach
    // base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so base.Dispose, which runs afterwards, already
          // sees this object as not owned.
          swigCMemOwn = false;
          ugPINVOKE.delete_CuttingPlane(swigCPtr);
        }
        // Non-owning wrappers also reach this line, so they are detached without anything being
        // deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sent as (int)value and read back by casting an int, so the members stand for 0 through 4 in
  /// declaration order. Reordering them changes what is sent. An out-of-range int from the native
  /// side still casts without error.
  /// </summary>
  public enum DrawStyle {
    SURFACE,
    SURFACE_MESH,
    SURFACE_OUTLINE_MESH,
    LINE,
    OUTLINE
  }

  /// <summary>
  /// Uses the same int mapping as DrawStyle: ABSOLUTE_SPACING is 0 and RELATIVE_SPACING is 1.
  /// </summary>
  public enum SpacingMode {
    ABSOLUTE_SPACING,
    RELATIVE_SPACING
  }

  public override string ToString() {
// Each X, Y or Z access reads Point or Normal again, so building this string makes six native
// getter calls and creates six Vec3d wrappers. Both getters must return non-null, or the member
// access throws NullReferenceException.
return "point: x=" + Point.X + ", y=" + Point.Y + ", z=" + Point.Z + " - normal: x=" + Normal.X + ", y=" + Normal.Y + ", z=" + Normal.Z;
}
/// <summary>
/// Creates a new native plane and owns it, so Dispose deletes it. An error recorded by
/// new_CuttingPlane is raised only after the chained constructor has stored the pointer.
/// </summary>
public CuttingPlane() : this(ugPINVOKE.new_CuttingPlane(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// Sets mode and spacing in one call. VectorGridSpacing and VectorGridSpacingMode below have only
/// getters, so this is the one member here that writes them. The mode travels as its int value.
/// </summary>
public void setVectorGridSpacing(SpacingMode mode, double spacing) {
    ugPINVOKE.CuttingPlane_setVectorGridSpacing(swigCPtr, (int)mode, spacing);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result id and both range ends are passed together, and nothing here checks that minimum is
  /// below maximum. FilterScalarResultId and the range properties below can only be read back.
  /// </summary>
  public void setScalarFilteringVisibleRange(int resultId, double minimum, double maximum) {
    ugPINVOKE.CuttingPlane_setScalarFilteringVisibleRange(swigCPtr, resultId, minimum, maximum);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableScalarFiltering() {
    ugPINVOKE.CuttingPlane_disableScalarFiltering(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes triangleIndex to the _SWIG_0 entry point, and the overload below omits it
  /// and calls _SWIG_1. A null samplePosition is sent as a zero handle.
  /// </summary>
  public double sampleScalarValue(int stateId, Vec3d samplePosition, uint triangleIndex) {
    double ret = ugPINVOKE.CuttingPlane_sampleScalarValue__SWIG_0(swigCPtr, stateId, Vec3d.getCPtr(samplePosition), triangleIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double sampleScalarValue(int stateId, Vec3d samplePosition) {
    double ret = ugPINVOKE.CuttingPlane_sampleScalarValue__SWIG_1(swigCPtr, stateId, Vec3d.getCPtr(samplePosition));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d sampleVector(int stateId, Vec3d samplePosition, uint triangleIndex) {
    // The returned pointer is wrapped with the ownership flag set, so the new Vec3d, not this
    // plane, is the one whose disposal frees it.
    Vec3d ret = new Vec3d(ugPINVOKE.CuttingPlane_sampleVector__SWIG_0(swigCPtr, stateId, Vec3d.getCPtr(samplePosition), triangleIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d sampleVector(int stateId, Vec3d samplePosition) {
    Vec3d ret = new Vec3d(ugPINVOKE.CuttingPlane_sampleVector__SWIG_1(swigCPtr, stateId, Vec3d.getCPtr(samplePosition)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller's CuttingPlaneData handle is passed along, and the output is read
  /// from that object through its all* methods. A null argument sends a zero handle.
  /// </summary>
  public void data(int stateId, CuttingPlaneData cuttingPlaneData) {
    ugPINVOKE.CuttingPlane_data(swigCPtr, stateId, CuttingPlaneData.getCPtr(cuttingPlaneData));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same output pattern as data, but selected by globalGeometryIndex and partId as well as
  /// stateId.
  /// </summary>
  public void partData(int stateId, uint globalGeometryIndex, int partId, CuttingPlaneData cuttingPlaneData) {
    ugPINVOKE.CuttingPlane_partData(swigCPtr, stateId, globalGeometryIndex, partId, CuttingPlaneData.getCPtr(cuttingPlaneData));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPerFrameTransformationMatrices(Mat4dArr matrices) {
    ugPINVOKE.CuttingPlane_setPerFrameTransformationMatrices(swigCPtr, Mat4dArr.getCPtr(matrices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned native matrix in a new Mat4d created with ownership set.
  /// </summary>
  public Mat4d frameTransformationMatrix(uint frameIndex) {
    Mat4d ret = new Mat4d(ugPINVOKE.CuttingPlane_frameTransformationMatrix(swigCPtr, frameIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No property caches anything on the managed side, so every get queries the native object and
  /// reflects the latest set.
  /// </summary>
  public bool Visible {
    set {
      ugPINVOKE.CuttingPlane_Visible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_Visible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Highlight {
    set {
      ugPINVOKE.CuttingPlane_Highlight_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_Highlight_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool PlaneSurfaceVisible {
    set {
      ugPINVOKE.CuttingPlane_PlaneSurfaceVisible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_PlaneSurfaceVisible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as an int and cast back on read, following the DrawStyle mapping above.
  /// </summary>
  public DrawStyle Style {
    set {
      ugPINVOKE.CuttingPlane_Style_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      DrawStyle ret = (DrawStyle)ugPINVOKE.CuttingPlane_Style_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f SurfaceColor {
    set {
      // Assigning null sends a zero handle through Color3f.getCPtr.
      ugPINVOKE.CuttingPlane_SurfaceColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.CuttingPlane_SurfaceColor_get(swigCPtr);
      // A zero pointer from the native side becomes null. Otherwise each read builds a new Color3f
      // that owns the returned pointer, so two reads give distinct instances.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Opacity {
    set {
      ugPINVOKE.CuttingPlane_Opacity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.CuttingPlane_Opacity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float SpecularIntensity {
    set {
      ugPINVOKE.CuttingPlane_SpecularIntensity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.CuttingPlane_SpecularIntensity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Clipping {
    set {
      ugPINVOKE.CuttingPlane_Clipping_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_Clipping_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Behaves like SurfaceColor. A null value is sent as a zero handle, and each read returns a
  /// separate owning Vec3d, or null for a zero pointer.
  /// </summary>
  public Vec3d Point {
    set {
      ugPINVOKE.CuttingPlane_Point_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.CuttingPlane_Point_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Normal {
    set {
      ugPINVOKE.CuttingPlane_Normal_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.CuttingPlane_Normal_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ComputeFromVisibleParts {
    set {
      ugPINVOKE.CuttingPlane_ComputeFromVisibleParts_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_ComputeFromVisibleParts_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool AlsoComputeFromUndeformedModel {
    set {
      ugPINVOKE.CuttingPlane_AlsoComputeFromUndeformedModel_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_AlsoComputeFromUndeformedModel_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapScalarResultId {
    set {
      ugPINVOKE.CuttingPlane_MapScalarResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.CuttingPlane_MapScalarResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapVectorResultId {
    set {
      ugPINVOKE.CuttingPlane_MapVectorResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.CuttingPlane_MapVectorResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapContourLinesResultId {
    set {
      ugPINVOKE.CuttingPlane_MapContourLinesResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.CuttingPlane_MapContourLinesResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Has no setter; setVectorGridSpacing writes it together with the mode.
  /// </summary>
  public double VectorGridSpacing {
    get {
      double ret = ugPINVOKE.CuttingPlane_VectorGridSpacing_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SpacingMode VectorGridSpacingMode {
    get {
      SpacingMode ret = (SpacingMode)ugPINVOKE.CuttingPlane_VectorGridSpacingMode_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool GridLinesVisible {
    set {
      ugPINVOKE.CuttingPlane_GridLinesVisible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_GridLinesVisible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ProjectVectorsOnPlane {
    set {
      ugPINVOKE.CuttingPlane_ProjectVectorsOnPlane_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_ProjectVectorsOnPlane_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsPrecomputed {
    get {
      bool ret = ugPINVOKE.CuttingPlane_IsPrecomputed_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Has no setter in this class; only the native object's own state determines it.
  /// </summary>
  public uint TransformationMatrixFrameCount {
    get {
      uint ret = ugPINVOKE.CuttingPlane_TransformationMatrixFrameCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool UseSourcePartColor {
    set {
      ugPINVOKE.CuttingPlane_UseSourcePartColor_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_UseSourcePartColor_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool CrinkleCutSurface {
    set {
      ugPINVOKE.CuttingPlane_CrinkleCutSurface_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_CrinkleCutSurface_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This, IsScalarFilteringEnabled and the two range properties are read-only here.
  /// setScalarFilteringVisibleRange and disableScalarFiltering are the members that change filter
  /// state.
  /// </summary>
  public int FilterScalarResultId {
    get {
      int ret = ugPINVOKE.CuttingPlane_FilterScalarResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsScalarFilteringEnabled {
    get {
      bool ret = ugPINVOKE.CuttingPlane_IsScalarFilteringEnabled_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ScalarFilteringVisibleRangeMinimum {
    get {
      double ret = ugPINVOKE.CuttingPlane_ScalarFilteringVisibleRangeMinimum_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ScalarFilteringVisibleRangeMaximum {
    get {
      double ret = ugPINVOKE.CuttingPlane_ScalarFilteringVisibleRangeMaximum_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Lighting {
    set {
      ugPINVOKE.CuttingPlane_Lighting_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.CuttingPlane_Lighting_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor {
    set {
      ugPINVOKE.CuttingPlane_EyeLiftFactor_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.CuttingPlane_EyeLiftFactor_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

} // end of namespace
