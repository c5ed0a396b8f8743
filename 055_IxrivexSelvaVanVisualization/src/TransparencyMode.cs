/*
 * Wraps a native transparency setting, made by the default or copy constructor or by one static
 * factory per mode. Every factory returns an owning wrapper, and mode() and
 * DepthPeelingNumberOfPasses read the setting back from native code. Dispose deletes the native
 * object at most once and suppresses the finalizer, which runs the same path with disposing false.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class TransparencyMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TransparencyMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TransparencyMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native object survives and its pointer goes to the
  /// caller. Throws if not owned, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(TransparencyMode obj) {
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

  ~TransparencyMode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before delete_TransparencyMode and zeroing the handle afterwards make a
  /// second call, from the finalizer or elsewhere, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_TransparencyMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TransparencyMode() : this(visPINVOKE.new_TransparencyMode__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another setting. A null other is passed as a zero handle.
  /// </summary>
  public TransparencyMode(TransparencyMode other) : this(visPINVOKE.new_TransparencyMode__SWIG_1(TransparencyMode.getCPtr(other)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values follow declaration order, 0 to 4, because mode() casts the native int directly.
  /// </summary>
  public enum Mode {
    AUTO,
    DEPTH_PEELING,
    DEPTH_PEELING_FRONT,
    WEIGHTED_AVERAGE,
    SIMPLE
  };

  public TransparencyMode.Mode mode() {
    int ret = visPINVOKE.TransparencyMode_mode(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return (TransparencyMode.Mode)ret;
  }

  /// <summary>
  /// numPasses is handed to native code as given, and the result is wrapped as owned (true).
  /// </summary>
  public static TransparencyMode createDepthPeeling(uint numPasses) {
    TransparencyMode ret = new TransparencyMode(visPINVOKE.TransparencyMode_createDepthPeeling(numPasses), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TransparencyMode createDepthPeelingFront(uint numPasses) {
    TransparencyMode ret = new TransparencyMode(visPINVOKE.TransparencyMode_createDepthPeelingFront(numPasses), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TransparencyMode createWeightedAverage() {
    TransparencyMode ret = new TransparencyMode(visPINVOKE.TransparencyMode_createWeightedAverage(), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TransparencyMode createSimple() {
    TransparencyMode ret = new TransparencyMode(visPINVOKE.TransparencyMode_createSimple(), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TransparencyMode createAuto() {
    TransparencyMode ret = new TransparencyMode(visPINVOKE.TransparencyMode_createAuto(), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only: the value comes from native code on each get.
  /// </summary>
  public uint DepthPeelingNumberOfPasses {
    get {
      uint ret = visPINVOKE.TransparencyMode_DepthPeelingNumberOfPasses_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
