/*
 * Wraps a native isovolume object, which is shaped by a minimum and a maximum iso value. Managed
 * code can set its display, texture and result-mapping options, sample scalar and vector values,
 * and pass an IsovolumeData to it. Each member calls the matching ugPINVOKE function with the
 * stored handle and then rethrows any exception the native side left pending. The inherited
 * swigCMemOwn flag governs deletion: Dispose frees the native object only while the flag is set,
 * and swigRelease clears it before handing the pointer to the caller. RefCountedObject, the base,
 * is built from an upcast pointer to the same native object.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class Isovolume : RefCountedObject {
  /// <summary>
  /// The handle used for this class's native calls. It shadows the base field of the same name,
  /// which stores the upcast pointer, and HandleRef keeps the wrapper alive while a call is in
  /// progress.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base gets cMemoryOwn together with the upcast pointer; this level stores cPtr unchanged
  /// for its own calls.
  /// </summary>
  public Isovolume(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.Isovolume_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Isovolume obj) {
    // Comparing as object avoids any overloaded equality, and null maps to a zero handle rather
    // than an exception.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper is only borrowing the object. Otherwise it clears ownership first, so
  /// the following Dispose just drops the handle, and returns the pointer for the caller to manage.
  /// The wrapper afterwards holds a zero handle.
  /// </summary>
  public static new HandleRef swigRelease(Isovolume obj) {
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
    // Serialises Dispose calls on this wrapper so two callers cannot both reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting. The flag is shared with the base through inheritance, so
          // neither this method on a second pass nor the base treats the object as owned any more.
          swigCMemOwn = false;
          ugPINVOKE.delete_Isovolume(swigCPtr);
        }
        // Reset whether or not the object was owned, so later calls on this wrapper send a zero
        // handle and a second Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup comes after this level's native object is dealt with, still under the lock.
      base.Dispose(disposing);
    }
  }

  public override string ToString() {    
		// Both bounds are read through native calls, so this can throw a pending native exception.
		// For example, minimum 1 and maximum 3 give minValue=1 - maxValue=3.
		return "minValue=" + MinimumIsoValue + " - maxValue=" + MaximumIsoValue;
	}
	
  /// <summary>
  /// Allocates a new native isovolume and marks it owned, so it is deleted when this wrapper is
  /// disposed.
  /// </summary>
  public Isovolume() : this(ugPINVOKE.new_Isovolume(), true) {
    // A native failure during creation is rethrown here as a managed exception.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public double sampleScalarValue(int stateId, Vec3d samplePosition, uint triangleIndex) {
    // The triangleIndex overload maps to a separate native function from the position-only one
    // below. A null position is sent as a zero handle.
    double ret = ugPINVOKE.Isovolume_sampleScalarValue__SWIG_0(swigCPtr, stateId, Vec3d.getCPtr(samplePosition), triangleIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double sampleScalarValue(int stateId, Vec3d samplePosition) {
    double ret = ugPINVOKE.Isovolume_sampleScalarValue__SWIG_1(swigCPtr, stateId, Vec3d.getCPtr(samplePosition));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d sampleVector(int stateId, Vec3d samplePosition, uint triangleIndex) {
    // The result is wrapped as owned, so the caller's Vec3d deletes this native vector when
    // disposed.
    Vec3d ret = new Vec3d(ugPINVOKE.Isovolume_sampleVector__SWIG_0(swigCPtr, stateId, Vec3d.getCPtr(samplePosition), triangleIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d sampleVector(int stateId, Vec3d samplePosition) {
    Vec3d ret = new Vec3d(ugPINVOKE.Isovolume_sampleVector__SWIG_1(swigCPtr, stateId, Vec3d.getCPtr(samplePosition)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void data(int stateId, IsovolumeData data) {
    // No value is returned, so the IsovolumeData argument is the only output path; null is sent as
    // a zero handle.
    ugPINVOKE.Isovolume_data(swigCPtr, stateId, IsovolumeData.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Visible {
    set {
      ugPINVOKE.Isovolume_Visible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isovolume_Visible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Highlight {
    set {
      ugPINVOKE.Isovolume_Highlight_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isovolume_Highlight_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool VolumeGeometryVisible {
    set {
      ugPINVOKE.Isovolume_VolumeGeometryVisible_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isovolume_VolumeGeometryVisible_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Isovolume.DrawStyle Style {
    set {
      // The enum goes across as its integer, 0 for SURFACE up to 4 for OUTLINE, so reordering
      // DrawStyle changes what the native side receives.
      ugPINVOKE.Isovolume_Style_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isovolume_Style_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // No range check: an out-of-range integer such as 9 is cast to a DrawStyle that matches no
      // member.
      return (Isovolume.DrawStyle)ret;
    } 
  }

  public Color3f VolumeColor {
    set {
      ugPINVOKE.Isovolume_VolumeColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.Isovolume_VolumeColor_get(swigCPtr);
      // A zero pointer gives null. Any other result is wrapped as owned, so each read yields its
      // own Color3f whose disposal deletes the pointer from that read.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Opacity {
    set {
      ugPINVOKE.Isovolume_Opacity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.Isovolume_Opacity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float SpecularIntensity {
    set {
      ugPINVOKE.Isovolume_SpecularIntensity_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.Isovolume_SpecularIntensity_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored and read on the native side alone; nothing here checks it against MaximumIsoValue, so
  /// the minimum may be set above the maximum.
  /// </summary>
  public double MinimumIsoValue {
    set {
      ugPINVOKE.Isovolume_MinimumIsoValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.Isovolume_MinimumIsoValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double MaximumIsoValue {
    set {
      ugPINVOKE.Isovolume_MaximumIsoValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.Isovolume_MaximumIsoValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int IsoScalarResultId {
    set {
      ugPINVOKE.Isovolume_IsoScalarResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isovolume_IsoScalarResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ComputeFromVisibleParts {
    set {
      ugPINVOKE.Isovolume_ComputeFromVisibleParts_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isovolume_ComputeFromVisibleParts_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapScalarResultId {
    set {
      ugPINVOKE.Isovolume_MapScalarResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isovolume_MapScalarResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int MapVectorResultId {
    set {
      ugPINVOKE.Isovolume_MapVectorResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.Isovolume_MapVectorResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Image TextureImage {
    set {
      // A null image is sent as a zero handle.
      ugPINVOKE.Isovolume_TextureImage_set(swigCPtr, Image.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.Isovolume_TextureImage_get(swigCPtr);
      // Unlike the color getter, the Image is wrapped without ownership. Disposing it does not
      // delete the native image, and the wrapper depends on the native side keeping that image
      // alive.
      Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool TextureEnvironmentMapping {
    set {
      ugPINVOKE.Isovolume_TextureEnvironmentMapping_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.Isovolume_TextureEnvironmentMapping_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Exposed without a setter, so it reflects state that only the native side changes.
  /// </summary>
  public bool IsPrecomputed {
    get {
      bool ret = ugPINVOKE.Isovolume_IsPrecomputed_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Values 0 to 4 follow declaration order; Style sends and receives them as int.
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
