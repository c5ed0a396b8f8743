/*
 * Wraps a native query, built from a model, a frame index, a point type and an item array, in a
 * disposable class. Each method forwards the stored handle to a ugPINVOKE entry point. It then
 * rethrows any exception the native side left pending, so native failures surface right after the
 * call.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class SurfacePathQuery : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; otherwise it only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public SurfacePathQuery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfacePathQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting, and the saved handle is returned; a wrapper that never owned its
  /// object throws instead.
  /// </summary>
  public static HandleRef swigRelease(SurfacePathQuery obj) {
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

  ~SurfacePathQuery() {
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
          ugPINVOKE.delete_SurfacePathQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// PointType is passed as its int value (NODE 0, ELEMENT 1, COORDINATE 2), so reordering the enum
  /// members changes what the native side receives.
  /// </summary>
  public SurfacePathQuery(UnstructGridModel model, uint frameIndex, SurfacePathQuery.PointType pointType, HitItemArr items) : this(ugPINVOKE.new_SurfacePathQuery(UnstructGridModel.getCPtr(model), frameIndex, (int)pointType, HitItemArr.getCPtr(items)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool generatePath(Vec3dArr points) {
    bool ret = ugPINVOKE.SurfacePathQuery_generatePath(swigCPtr, Vec3dArr.getCPtr(points));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getScalarResultValues(int scalarResultId, DoubleArr length, DoubleArr results) {
    bool ret = ugPINVOKE.SurfacePathQuery_getScalarResultValues(swigCPtr, scalarResultId, DoubleArr.getCPtr(length), DoubleArr.getCPtr(results));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enableSampling(bool enable) {
    ugPINVOKE.SurfacePathQuery_enableSampling(swigCPtr, enable);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum PointType {
    NODE,
    ELEMENT,
    COORDINATE
  }

}

}
