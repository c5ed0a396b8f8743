using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Geometry {

/// <summary>
/// Wrapper of the native Data (generated half missing from the sources; members as its callers use them).
/// </summary>
public class Data : RefCountedObject {
  private HandleRef swigCPtr;

  public Data(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
