using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

/// <summary>
/// Wrapper of the native DataResultVisibility (generated half missing from the sources; members as its callers use them).
/// </summary>
public class DataResultVisibility : RefCountedObject {
  private HandleRef swigCPtr;

  public DataResultVisibility(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataResultVisibility_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultVisibility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultVisibility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
