/*
 * Wraps a native animation object built from an UnstructGridModel and the index of one of its
 * cutting planes. setFrameCount and setPerFrameDistance each pass one value on, generateAnimation
 * passes only the handle, and each call rethrows any pending native error. When cMemoryOwn is true
 * the wrapper owns the native object and deletes it once, in Dispose or the finalizer.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class CuttingPlaneAnimation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CuttingPlaneAnimation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CuttingPlaneAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(CuttingPlaneAnimation obj) {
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

  /// <summary>
  /// The finalizer still deletes an owned native object, because Dispose(bool) never reads the
  /// disposing flag.
  /// </summary>
  ~CuttingPlaneAnimation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skipping the finalizer after explicit disposal saves a second pass that would find a zero
    // handle anyway.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_CuttingPlaneAnimation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the model's handle is passed. No field keeps the managed model, so this object does not
  /// keep it reachable.
  /// </summary>
  public CuttingPlaneAnimation(UnstructGridModel model, uint cuttingPlaneIndex) : this(ugPINVOKE.new_CuttingPlaneAnimation(UnstructGridModel.getCPtr(model), cuttingPlaneIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrameCount(uint frameCount) {
    ugPINVOKE.CuttingPlaneAnimation_setFrameCount(swigCPtr, frameCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPerFrameDistance(double distance) {
    ugPINVOKE.CuttingPlaneAnimation_setPerFrameDistance(swigCPtr, distance);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateAnimation() {
    ugPINVOKE.CuttingPlaneAnimation_generateAnimation(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // end of namespace
