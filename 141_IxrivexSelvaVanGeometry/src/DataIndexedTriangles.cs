using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Geometry {

/// <summary>
/// Wrapper of the native DataIndexedTriangles (generated half missing from the sources; members as its callers use them).
/// </summary>
public class DataIndexedTriangles : Data {
  private HandleRef swigCPtr;

  public DataIndexedTriangles(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.DataIndexedTriangles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataIndexedTriangles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public DataIndexedTriangles(Vec3dArr vertices, UIntArr indices) : this(geoPINVOKE.new_DataIndexedTriangles(Vec3dArr.getCPtr(vertices), UIntArr.getCPtr(indices)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_DataIndexedTriangles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
