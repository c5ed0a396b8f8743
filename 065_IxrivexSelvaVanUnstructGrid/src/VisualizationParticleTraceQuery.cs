/*
 * Wraps a native query created from a model, a frame index and a geometry index. GroupCount and
 * traceData both go through the stored handle, but nothing in this class enforces calling
 * GroupCount first or checks groupIndex against it. Native errors come back as exceptions rethrown
 * right after each call.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class VisualizationParticleTraceQuery : IDisposable {
  /// <summary>
  /// Native pointer, reset to a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass true only if this wrapper should delete it on Dispose.
  /// </summary>
  public VisualizationParticleTraceQuery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VisualizationParticleTraceQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its object; otherwise it hands the handle back and leaves
  /// the native object alive.
  /// </summary>
  public static HandleRef swigRelease(VisualizationParticleTraceQuery obj) {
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

  ~VisualizationParticleTraceQuery() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only if owned, and zeroes the handle either way, so later calls find nothing to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_VisualizationParticleTraceQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public VisualizationParticleTraceQuery(UnstructGridModel model, uint frameIndex, uint geometryIndex) : this(ugPINVOKE.new_VisualizationParticleTraceQuery(UnstructGridModel.getCPtr(model), frameIndex, geometryIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GroupCount {
    get {
      // Read anew from the native object on each access.
      uint ret = ugPINVOKE.VisualizationParticleTraceQuery_GroupCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void traceData(uint groupIndex, ParticleTraceDataArr traceData) {
    ugPINVOKE.VisualizationParticleTraceQuery_traceData(swigCPtr, groupIndex, ParticleTraceDataArr.getCPtr(traceData));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
