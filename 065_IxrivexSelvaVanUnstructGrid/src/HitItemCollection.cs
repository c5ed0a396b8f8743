/*
 * Holds a native HitItemCollection pointer and releases it at most once, through Dispose or the
 * finalizer, deleting the native object only when this wrapper was created as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

/// <summary>
/// Wrapper of the native HitItemCollection (generated half missing from the sources; members as its callers use them).
/// </summary>
public class HitItemCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HitItemCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HitItemCollection obj) {
    // A null wrapper gives a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HitItemCollection() {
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
          // Clearing ownership first and then zeroing the handle turns any later Dispose or
          // finalizer call into a no-op.
          swigCMemOwn = false;
          ugPINVOKE.delete_HitItemCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
