/*
 * Wraps a native particle trace record that holds positions, time stamps and scalar values. Each
 * is read through a method that returns a new owning array wrapper and written through a matching
 * set method. Instances come from the native default or copy constructor, or from an existing
 * pointer with an ownership flag. Owned instances are deleted once by Dispose or the finalizer,
 * and swigRelease hands that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

public class ParticleTraceData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ParticleTraceData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleTraceData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper; otherwise it clears ownership so the following Dispose only
  /// zeroes the handle.
  /// </summary>
  public static HandleRef swigRelease(ParticleTraceData obj) {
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

  ~ParticleTraceData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ParticleTraceData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns; any pending native exception is thrown
  /// after the wrapper is set up.
  /// </summary>
  public ParticleTraceData() : this(ugPINVOKE.new_ParticleTraceData__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor using other's handle; a null other passes a zero
  /// handle. The copy is owned by the new wrapper.
  /// </summary>
  public ParticleTraceData(ParticleTraceData other) : this(ugPINVOKE.new_ParticleTraceData__SWIG_1(ParticleTraceData.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership true and without a zero check, so the result is never null and the
  /// caller should dispose it. timeStamps and scalarValues work the same way.
  /// </summary>
  public Vec3dArr positions() {
    Vec3dArr ret = new Vec3dArr(ugPINVOKE.ParticleTraceData_positions(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle from Vec3dArr.getCPtr is passed. setTimeStamps and setScalarValues pass their
  /// DoubleArr handles the same way.
  /// </summary>
  public void setPositions(Vec3dArr positions) {
    ugPINVOKE.ParticleTraceData_setPositions(swigCPtr, Vec3dArr.getCPtr(positions));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleArr timeStamps() {
    DoubleArr ret = new DoubleArr(ugPINVOKE.ParticleTraceData_timeStamps(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeStamps(DoubleArr timeStamps) {
    ugPINVOKE.ParticleTraceData_setTimeStamps(swigCPtr, DoubleArr.getCPtr(timeStamps));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleArr scalarValues() {
    DoubleArr ret = new DoubleArr(ugPINVOKE.ParticleTraceData_scalarValues(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScalarValues(DoubleArr scalarValues) {
    ugPINVOKE.ParticleTraceData_setScalarValues(swigCPtr, DoubleArr.getCPtr(scalarValues));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
