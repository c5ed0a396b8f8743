/*
 * Wraps a native component handle and exposes static calls for initialization, version queries and
 * a shared Progress object. An instance holds a native pointer plus a flag saying whether
 * disposing it must delete the native object. The static methods need no instance: they forward
 * straight to appPINVOKE and rethrow any exception the native side left pending after each call.
 */
namespace Ixrivex.SelvaVan.App {

  using System;
  using System.Runtime.InteropServices;
  using Ixrivex.SelvaVan.UnstructGrid;

  public class AppComponent : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn true makes this wrapper responsible for deleting the native object on Dispose;
    /// HandleRef ties cPtr to this wrapper so the wrapper is not collected while a native call is
    /// using it.
    /// </summary>
    public AppComponent(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(AppComponent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native pointer to the caller. Ownership is cleared before Dispose, so the object
    /// is detached rather than deleted, and the original handle is returned. Throws if this wrapper
    /// never owned the object; a null argument gives a zero handle.
    /// </summary>
    public static HandleRef swigRelease(AppComponent obj) {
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

    ~AppComponent() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Under the lock, a zero handle means the wrapper is already disposed, so repeat calls do
    /// nothing. Ownership is cleared before delete_AppComponent, so the native delete runs at most
    /// once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            appPINVOKE.delete_AppComponent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static bool isInitialized() {
      bool ret = appPINVOKE.AppComponent_isInitialized();
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool initialize(Instance instance) {
      bool ret = appPINVOKE.AppComponent_initialize(Instance.getCPtr(instance));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static uint version() {
      uint ret = appPINVOKE.AppComponent_version();
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Str versionString() {
      // Passing true gives the Str wrapper ownership of the returned native string.
      Str ret = new Str(appPINVOKE.AppComponent_versionString(), true);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void setProgressInstance(Progress progress) {
      appPINVOKE.AppComponent_setProgressInstance(Progress.getCPtr(progress));
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Progress progressInstance() {
      IntPtr cPtr = appPINVOKE.AppComponent_progressInstance();
      // The wrapper is created with ownership false; a zero native pointer yields null instead of
      // a wrapper.
      Progress ret = (cPtr == IntPtr.Zero) ? null : new Progress(cPtr, false);
      if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
