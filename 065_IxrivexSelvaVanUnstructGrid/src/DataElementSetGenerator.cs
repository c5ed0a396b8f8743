/*
 * Builds DataElementSet objects from an UnstructGridModel at one frame index, choosing elements by
 * screen region, polygon, plane or planes, visibility, or whole part. Once constructed, the
 * generator answers any number of create calls, each tagged with the caller's set id. Every create
 * call follows one pattern: call native code, throw any pending native exception, then wrap a
 * non-zero pointer as an owning DataElementSet and addRef it, or return null when the pointer is
 * zero. This class is not reference-counted: it holds a plain handle and has its own finalizer.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataElementSetGenerator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native generator; swigRelease and Dispose both clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  public DataElementSetGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataElementSetGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataElementSetGenerator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~DataElementSetGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is already zero, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The lock covers both the zero test and the zeroing, so the finalizer and an explicit
      // Dispose can't both get past this check and delete the native generator twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataElementSetGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DataElementSetGenerator(UnstructGridModel model, uint frameIndex) : this(ugPINVOKE.new_DataElementSetGenerator(UnstructGridModel.getCPtr(model), frameIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataElementSet createFromRegion(int setId, int x, int y, uint width, uint height, Ixrivex.SelvaVan.Visualization.View view, bool includePartiallyContainedElements) {
    IntPtr cPtr = ugPINVOKE.DataElementSetGenerator_createFromRegion(swigCPtr, setId, x, y, width, height, Ixrivex.SelvaVan.Visualization.View.getCPtr(view), includePartiallyContainedElements);
    // The exception check comes before wrapping, so on a native error no wrapper is made for the
    // returned pointer and no addRef is taken.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// criteria passes through as a plain int. The ElementPositionCriterion values below are distinct
  /// bits, so FRONT | BACK gives 1 + 4 = 5.
  /// </summary>
  public DataElementSet createFromPlane(int setId, Plane plane, int criteria) {
    IntPtr cPtr = ugPINVOKE.DataElementSetGenerator_createFromPlane(swigCPtr, setId, Plane.getCPtr(plane), criteria);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataElementSet createAllVisibleElements(int setId) {
    IntPtr cPtr = ugPINVOKE.DataElementSetGenerator_createAllVisibleElements(swigCPtr, setId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataElementSet createAllElementsInPart(int setId, uint geometryIndex, int partId) {
    IntPtr cPtr = ugPINVOKE.DataElementSetGenerator_createAllElementsInPart(swigCPtr, setId, geometryIndex, partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataElementSet createFromPolygon(int setId, Vec2fArr polygonInWindowCoordinates, Ixrivex.SelvaVan.Visualization.View view, bool includePartiallyContainedElements) {
    IntPtr cPtr = ugPINVOKE.DataElementSetGenerator_createFromPolygon(swigCPtr, setId, Vec2fArr.getCPtr(polygonInWindowCoordinates), Ixrivex.SelvaVan.Visualization.View.getCPtr(view), includePartiallyContainedElements);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataElementSet createFromPlanes(int setId, PlaneArr planes, int criteria) {
    IntPtr cPtr = ugPINVOKE.DataElementSetGenerator_createFromPlanes(swigCPtr, setId, PlaneArr.getCPtr(planes), criteria);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataElementSet ret = (cPtr == IntPtr.Zero) ? null : new DataElementSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Each member is a single bit (1, 2, 4), so every combination has its own sum; all three
  /// together give 7.
  /// </summary>
  public enum ElementPositionCriterion {
    FRONT = 1,
    ON = 2,
    BACK = 4
  }

}

}
