/*
 * Wraps a native isovalue-surface object so managed code can set its display and result-mapping
 * options, sample scalar and vector values from it, and pass an IsosurfaceData to it. Every member
 * forwards to a matching ugPINVOKE entry point using the stored native handle. After the call it
 * checks SWIGPendingException and rethrows whatever the native side left pending, so a native
 * error surfaces as a managed exception right after the call that caused it. Ownership is tracked
 * by the inherited swigCMemOwn flag: Dispose deletes the native object only while the flag is set,
 * and swigRelease hands the pointer out after clearing it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class Isosurface : RefCountedObject {
  /// <summary>
  /// Holds the handle typed for this class's own native calls. It hides the base field of the same
  /// name, which is given the upcast pointer instead. HandleRef keeps this wrapper reachable for
  /// the length of each native call.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast form of cPtr while this class keeps the original, so each level
  /// holds the pointer type its own native calls expect. cMemoryOwn decides whether disposing this
  /// wrapper deletes the native object.
  /// </summary>
  public Isosurface(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.Isosurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Isosurface obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // line throwing. The cast to object makes the test a plain reference comparison.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. It throws if this wrapper does not own the object. Otherwise it
  /// clears the flag before Dispose, so Dispose only detaches the handle without deleting, and
  /// returns the handle saved beforehand. Later calls on this wrapper pass a zero handle.
  /// </summary>
  public static new HandleRef swigRelease(Isosurface obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on the same wrapper take turns, so the delete below
    // runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete. Because the flag is inherited, a second pass
          // through here and the base cleanup both see the object as no longer owned.
          swigCMemOwn = false;
          ugPINVOKE.delete_Isosurface(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so a borrowed wrapper also
        // stops referring to native memory and a repeat Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs last and inside the same lock, after the native object has already
      // been handled here.
      base.Dispose(disposing);
    }
  }

  public override string ToString() {    
		// Reads IsoValue through a native call, so ToString can throw a pending native exception.
		// For example, an iso value of 0.5 gives isoValue=0.5, with the number formatted by the
		// current culture.
		return "isoValue=" + IsoValue;
	}
	
  /// <summary>
  /// Creates a new native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public Isosurface() : this(ugPINVOKE.new_Isosurface(), true) {
    // Turns an error recorded during native construction into a managed exception thrown from this
    // constructor; the same check follows every native call below.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public double sampleScalarValue(int stateId, Vec3d samplePosition, uint triangleIndex) {
    // Supplying triangleIndex selects the native overload that also takes a triangle index; the
    // overload below sends only the position. A null samplePosition is sent as a zero handle.
    double ret = ugPINVOKE.Isosurface_sampleScalarValue__SWIG_0(swigCPtr, stateId, Vec3d.getCPtr(samplePosition), triangleIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double sampleScalarValue(int stateId, Vec3d samplePosition) {
    double ret = ugPINVOKE.Isosurface_sampleScalarValue__SWIG_1(swigCPtr, stateId, Vec3d.getCPtr(samplePosition));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d sampleVector(int stateId, Vec3d samplePosition, uint triangleIndex) {
    // The returned pointer is wrapped with ownership, so disposing the caller's Vec3d deletes the
    // native vector returned by this call.
    Vec3d ret = new Vec3d(ugPINVOKE.Isosurface_sampleVector__SWIG_0(swigCPtr, stateId, Vec3d.getCPtr(samplePosition), triangleIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d sampleVector(int stateId, Vec3d samplePosition) {
    Vec3d ret = new Vec3d(ugPINVOKE.Isosurface_sampleVector__SWIG_1(swigCPtr, stateId, Vec3d.getCPtr(samplePosition)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void data(int stateId, IsosurfaceData data) {
    // Sends the handle of the IsosurfaceData passed in and returns nothing, so that object is the
    // only output path here. A null argument goes across as a zero handle.
    ugPINVOKE.Isosurface_data(swigCPtr, stateId, IsosurfaceData.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Visible {
    set {
      ugPINVOKE.Isosurface_Visible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isosurface_Visible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Highlight {
    set {
      ugPINVOKE.Isosurface_Highlight_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isosurface_Highlight_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool SurfaceGeometryVisible {
    set {
      ugPINVOKE.Isosurface_SurfaceGeometryVisible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isosurface_SurfaceGeometryVisible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Isosurface.DrawStyle Style {
    set {
      // Sends the enum's underlying integer, SURFACE as 0 through OUTLINE as 4. The declaration
      // order of DrawStyle therefore fixes the numbers the native side receives.
      ugPINVOKE.Isosurface_Style_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isosurface_Style_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // The native integer is cast without a range check, so a value such as 7 yields a DrawStyle
      // that names no member.
      return (Isosurface.DrawStyle)ret;
    } 
  }

  public Color3f SurfaceColor {
    set {
      // A null color is sent as a zero handle.
      ugPINVOKE.Isosurface_SurfaceColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.Isosurface_SurfaceColor_get(swigCPtr);
      // A zero pointer yields null. Otherwise the Color3f owns the returned pointer, so every read
      // produces a separate wrapper, and disposing it deletes the native object returned by that
      // read.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Opacity {
    set {
      ugPINVOKE.Isosurface_Opacity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.Isosurface_Opacity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float SpecularIntensity {
    set {
      ugPINVOKE.Isosurface_SpecularIntensity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.Isosurface_SpecularIntensity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double IsoValue {
    set {
      ugPINVOKE.Isosurface_IsoValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.Isosurface_IsoValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int IsoScalarResultId {
    set {
      ugPINVOKE.Isosurface_IsoScalarResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isosurface_IsoScalarResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ComputeFromVisibleParts {
    set {
      ugPINVOKE.Isosurface_ComputeFromVisibleParts_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isosurface_ComputeFromVisibleParts_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapScalarResultId {
    set {
      ugPINVOKE.Isosurface_MapScalarResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isosurface_MapScalarResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapVectorResultId {
    set {
      ugPINVOKE.Isosurface_MapVectorResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isosurface_MapVectorResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapContourLinesResultId {
    set {
      ugPINVOKE.Isosurface_MapContourLinesResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isosurface_MapContourLinesResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only here: no setter is exposed, so only the native side changes this value.
  /// </summary>
  public bool IsPrecomputed {
    get {
      bool ret = ugPINVOKE.Isosurface_IsPrecomputed_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Members take the values 0 to 4 in declaration order and cross to the native side as int
  /// through Style.
  /// </summary>
  public enum DrawStyle {
    SURFACE,
    SURFACE_MESH,
    SURFACE_OUTLINE_MESH,
    LINE,
    OUTLINE
  }

}

}
