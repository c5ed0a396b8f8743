/*
 * Wraps one native view-info object, owned or borrowed, and frees it through delete_ViewInfo only
 * when owned. It follows the dispose pattern, with a finalizer as fallback when Dispose is never
 * called.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.App {

public class ViewInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only when this is true does disposal call delete_ViewInfo; swigRelease clears it so a new
  /// owner keeps the native object alive.
  /// </summary>
  protected bool swigCMemOwn;

  public ViewInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ViewInfo obj) {
  if (obj != null) return obj.swigCPtr;
  else return new HandleRef((object)null, IntPtr.Zero);
  }

  public static HandleRef swigRelease(ViewInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef((object)null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ViewInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed under the lock, so a repeat call or a later finalizer never deletes the
  /// native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          appPINVOKE.delete_ViewInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ViewInfo() : this(appPINVOKE.new_ViewInfo(), true) {
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
