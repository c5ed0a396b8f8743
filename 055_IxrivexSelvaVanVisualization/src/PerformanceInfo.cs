/*
 * Wraps a native performance-statistics record holding double and uint values. Each value is read
 * and written straight through visPINVOKE calls on the held native pointer, so nothing is cached
 * on the managed side. The parameterless constructor allocates a native record and owns it. The
 * (IntPtr, bool) constructor adopts an existing pointer with the given ownership. Dispose, the
 * finalizer and swigRelease all funnel into Dispose(bool), which frees the native record at most
 * once and only when it is owned, then zeroes the handle. Every accessor checks visPINVOKE's
 * pending-exception state after its native call and throws whatever it retrieves.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class PerformanceInfo : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. The HandleRef keeps the wrapper reachable for the
  /// duration of each P/Invoke call that receives it. After disposal it becomes a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native record. It is cleared before
  /// deletion or on release, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without allocating anything. Pass cMemoryOwn true only if
  /// this wrapper should delete that pointer when it is disposed.
  /// </summary>
  public PerformanceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls. A null wrapper maps to a zero handle rather than
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(PerformanceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native record to the caller. It throws if this wrapper does not own
  /// the record; otherwise it returns the old handle after disposing the wrapper without deleting
  /// the native record. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(PerformanceInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip delete_PerformanceInfo and only
      // zero the stored handle, so the returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It still
  /// frees an owned native record.
  /// </summary>
  ~PerformanceInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance serialises concurrent disposal calls. The zero-handle check turns a
  /// second call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A pointer this wrapper does not own is left untouched, and only the stored handle is
        // dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_PerformanceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go directly to the native field. The setter does no range check on the
  /// managed side, and any error raised natively surfaces through the pending-exception check.
  /// </summary>
  public double TotalDrawTime {
    set {
      visPINVOKE.PerformanceInfo_TotalDrawTime_set(swigCPtr, value);
      // Throws in managed code any exception that visPINVOKE recorded as pending during the native
      // call.
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_TotalDrawTime_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double AverageTotalDrawTime {
    set {
      visPINVOKE.PerformanceInfo_AverageTotalDrawTime_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_AverageTotalDrawTime_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ComputeVisiblePartsTime {
    set {
      visPINVOKE.PerformanceInfo_ComputeVisiblePartsTime_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_ComputeVisiblePartsTime_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double BuildRenderQueueTime {
    set {
      visPINVOKE.PerformanceInfo_BuildRenderQueueTime_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_BuildRenderQueueTime_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double SortRenderQueueTime {
    set {
      visPINVOKE.PerformanceInfo_SortRenderQueueTime_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_SortRenderQueueTime_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double RenderEngineTime {
    set {
      visPINVOKE.PerformanceInfo_RenderEngineTime_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_RenderEngineTime_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The counters are uint, so a negative value cannot be written from C#. The getter returns
  /// whatever the native record holds.
  /// </summary>
  public uint RenderingCount {
    set {
      visPINVOKE.PerformanceInfo_RenderingCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_RenderingCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint VisiblePartsCount {
    set {
      visPINVOKE.PerformanceInfo_VisiblePartsCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_VisiblePartsCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint RenderedPartsCount {
    set {
      visPINVOKE.PerformanceInfo_RenderedPartsCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_RenderedPartsCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint VertexCount {
    set {
      visPINVOKE.PerformanceInfo_VertexCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_VertexCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint TriangleCount {
    set {
      visPINVOKE.PerformanceInfo_TriangleCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_TriangleCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint OpenGLPrimitiveCount {
    set {
      visPINVOKE.PerformanceInfo_OpenGLPrimitiveCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_OpenGLPrimitiveCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ApplyRenderStateCount {
    set {
      visPINVOKE.PerformanceInfo_ApplyRenderStateCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_ApplyRenderStateCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ShaderProgramChangesCount {
    set {
      visPINVOKE.PerformanceInfo_ShaderProgramChangesCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_ShaderProgramChangesCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint VboCount {
    set {
      visPINVOKE.PerformanceInfo_VboCount_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.PerformanceInfo_VboCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double VboMemoryUsageMB {
    set {
      visPINVOKE.PerformanceInfo_VboMemoryUsageMB_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PerformanceInfo_VboMemoryUsageMB_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through new_PerformanceInfo and takes ownership of it. The
  /// pending-exception check runs after the chained constructor has already stored the pointer, so
  /// if it throws, the object still holds that owned handle.
  /// </summary>
  public PerformanceInfo() : this(visPINVOKE.new_PerformanceInfo(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
