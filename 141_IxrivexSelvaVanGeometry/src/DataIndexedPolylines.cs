using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Geometry {

/// <summary>
/// Wrapper of the native DataIndexedPolylines (generated half missing from the sources; members as its callers use them).
/// </summary>
public class DataIndexedPolylines : Data {
  private HandleRef swigCPtr;

  public DataIndexedPolylines(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.DataIndexedPolylines_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataIndexedPolylines obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public DataIndexedPolylines(Vec3dArr vertices, ArrUIntArr polylineIndices) : this(geoPINVOKE.new_DataIndexedPolylines(Vec3dArr.getCPtr(vertices), ArrUIntArr.getCPtr(polylineIndices)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_DataIndexedPolylines(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
