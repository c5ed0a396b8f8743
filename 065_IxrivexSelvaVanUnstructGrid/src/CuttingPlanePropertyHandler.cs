/*
 * Keeps a HandleRef to a native handler and routes each call through ugPINVOKE, turning any native
 * failure left pending into a managed exception before returning. Values are read and written as
 * Variant objects chosen by a PropertyKey integer. A CuttingPlane handle is passed to
 * applyToCuttingPlane and buildProperties. The static members need no instance and take only a
 * PropertySet.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class CuttingPlanePropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; only while it is true does Dispose call
  /// delete_CuttingPlanePropertyHandler.
  /// </summary>
  protected bool swigCMemOwn;

  public CuttingPlanePropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CuttingPlanePropertyHandler obj) {
    // Null maps to a zero handle instead of throwing, so a null argument reaches the native call
    // as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(CuttingPlanePropertyHandler obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on; for a borrowed pointer this throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose now finds the flag false, so it skips the native delete and only zeroes swigCPtr.
      // The earlier copy in ptr is returned intact.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CuttingPlanePropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_CuttingPlanePropertyHandler(swigCPtr);
        }
        // A zero handle makes every later Dispose, explicit or from the finalizer, a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CuttingPlanePropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_CuttingPlanePropertyHandler(PropertySet.getCPtr(propSet)), true) {
    // A constructor that throws here leaves an owned handle behind, which the finalizer deletes
    // later.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.CuttingPlanePropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.CuttingPlanePropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(CuttingPlanePropertyHandler.PropertyKey key) {
    // The result is wrapped with ownership true, so that Variant, not this handler, is responsible
    // for the returned native value.
    Variant ret = new Variant(ugPINVOKE.CuttingPlanePropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(CuttingPlanePropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.CuttingPlanePropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToCuttingPlane(CuttingPlane cuttingPlane) {
    ugPINVOKE.CuttingPlanePropertyHandler_applyToCuttingPlane(swigCPtr, CuttingPlane.getCPtr(cuttingPlane));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(CuttingPlane cuttingPlane) {
    ugPINVOKE.CuttingPlanePropertyHandler_buildProperties(swigCPtr, CuttingPlane.getCPtr(cuttingPlane));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keys are passed as (int)key, e.g. OPACITY sends 13 and FILTER_SCALAR_RANGE_MAX sends 23. Every
  /// member has an explicit value, so inserting one does not shift the rest.
  /// </summary>
  public enum PropertyKey {
    VISIBLE = 0,
    POINT = 1,
    NORMAL = 2,
    MAP_SCALAR_RESULT_ID = 3,
    MAP_VECTOR_RESULT_ID = 4,
    MAP_CONTOUR_LINES_RESULT_ID = 5,
    VECTOR_GRID_SPACING_MODE = 6,
    VECTOR_GRID_SPACING = 7,
    SURFACE_VISIBLE = 8,
    SURFACE_COLOR = 9,
    CLIP_MODEL = 10,
    COMPUTE_FROM_VISIBLE_PARTS = 11,
    DRAW_STYLE = 12,
    OPACITY = 13,
    SPECULAR_INTENSITY = 14,
    USE_SOURCE_PART_COLOR = 15,
    GRID_LINES_VISIBLE = 16,
    PROJECT_VECTORS_ON_PLANE = 17,
    CRINKLE_CUT_SURFACE = 18,
    EYE_LIFT_FACTOR = 19,
    LIGHTING = 20,
    FILTER_SCALAR_RESULT_ID = 21,
    FILTER_SCALAR_RANGE_MIN = 22,
    FILTER_SCALAR_RANGE_MAX = 23
  }

}

}
