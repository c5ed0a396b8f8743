using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Report {

/// <summary>
/// Wrapper of the native Snapshot (generated half missing from the sources; members as its callers use them).
/// </summary>
public class Snapshot : RefCountedObject {
  private HandleRef swigCPtr;

  public Snapshot(IntPtr cPtr, bool cMemoryOwn) : base(repPINVOKE.Snapshot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Snapshot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          repPINVOKE.delete_Snapshot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
