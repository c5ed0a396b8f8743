using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

/// <summary>
/// Wrapper of the native StateInfoArr (generated half missing from the sources; members as its callers use them).
/// </summary>
public partial class StateInfoArr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StateInfoArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StateInfoArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StateInfoArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero check together with the ownership flag cleared below makes disposal idempotent.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_StateInfoArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  public int Count {
    get {
      // Asks the native array for its size and narrows the result to int.
      int ret = (int)ugPINVOKE.StateInfoArr_size(swigCPtr);
      // Any native exception recorded during the call surfaces here as a managed exception.
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
