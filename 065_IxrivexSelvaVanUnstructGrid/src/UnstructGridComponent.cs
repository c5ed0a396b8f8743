/*
 * Holds a handle to a native UnstructGridComponent object and exposes static calls that report or
 * set up the component's initialization and version. swigCMemOwn decides whether Dispose deletes
 * the native object through ugPINVOKE, and swigRelease hands the handle to a caller while leaving
 * the wrapper empty. After each native call, the static methods check
 * ugPINVOKE.SWIGPendingException and rethrow any exception it holds.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
    using System;
    using System.Runtime.InteropServices;

public class UnstructGridComponent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UnstructGridComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UnstructGridComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the object. Otherwise ownership is cleared before Dispose,
  /// so Dispose only zeroes the handle, and the saved handle is returned. A null argument gives a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(UnstructGridComponent obj) {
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

  ~UnstructGridComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated Dispose calls
      // and the finalizer do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_UnstructGridComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool isInitialized() {
    bool ret = ugPINVOKE.UnstructGridComponent_isInitialized();
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool initialize(Instance instance) {
    bool ret = ugPINVOKE.UnstructGridComponent_initialize(Instance.getCPtr(instance));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint version() {
    uint ret = ugPINVOKE.UnstructGridComponent_version();
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str versionString() {
    Str ret = new Str(ugPINVOKE.UnstructGridComponent_versionString(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
