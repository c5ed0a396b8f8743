/*
 * Reaches the report component's global state through static calls. It can initialize with an
 * Instance, ask whether initialization has happened, and read the version as a number or as a Str.
 * None of these calls needs a ReportComponent object. The instance members only manage a native
 * pointer passed in from elsewhere, deleting it at Dispose or finalization when it is owned.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class ReportComponent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ReportComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReportComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ReportComponent obj) {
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

  ~ReportComponent() {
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
          // This runs only while the flag is set, so a pointer wrapped with cMemoryOwn false is
          // left alone.
          repPINVOKE.delete_ReportComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool initialize(Instance instance) {
    // A null instance goes to native code as a zero pointer. The bool comes straight from the
    // native call, unless a pending native exception is thrown first.
    bool ret = repPINVOKE.ReportComponent_initialize(Instance.getCPtr(instance));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    bool ret = repPINVOKE.ReportComponent_isInitialized();
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint version() {
    uint ret = repPINVOKE.ReportComponent_version();
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str versionString() {
    // Unlike version, which returns a plain uint, this returns a new Str wrapped with ownership,
    // which the caller disposes.
    Str ret = new Str(repPINVOKE.ReportComponent_versionString(), true);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
