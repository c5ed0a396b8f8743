using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

/// <summary>
/// Wrapper of the native DataResultDisplacementPtrArr (generated half missing from the sources; members as its callers use them).
/// </summary>
public class DataResultDisplacementPtrArr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the wrapper only refers to it.
  /// </summary>
  protected bool swigCMemOwn;

  public DataResultDisplacementPtrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultDisplacementPtrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataResultDisplacementPtrArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owner flag is cleared before the native delete and the handle is zeroed after it.
          // A second Dispose or the finalizer then does nothing.
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultDisplacementPtrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
