/*
 * Wraps a native triangle-fan object derived from Data, built empty or from a Vec3dArr, whose
 * vertices can be replaced, cleared or read back in Vec3d or flat double form. It holds its own
 * DataTriangleFan pointer for these calls, while the Data base is built from the upcast pointer.
 * Each call rethrows any exception pending from native code before returning.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class DataTriangleFan : Data {
  /// <summary>
  /// Pointer used for every DataTriangleFan entry point; the base keeps a separately upcast pointer
  /// for Data calls.
  /// </summary>
  private HandleRef swigCPtr;

  public DataTriangleFan(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.DataTriangleFan_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataTriangleFan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataTriangleFan obj) {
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

  /// <summary>
  /// Clears the shared ownership flag before deleting through delete_DataTriangleFan, so the
  /// following base.Dispose only zeroes the base handle and does not delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_DataTriangleFan(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DataTriangleFan() : this(geoPINVOKE.new_DataTriangleFan__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null array is passed as a zero pointer, and native code decides how that is handled.
  /// </summary>
  public DataTriangleFan(Vec3dArr vertices) : this(geoPINVOKE.new_DataTriangleFan__SWIG_1(Vec3dArr.getCPtr(vertices)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3dArr vertices() {
    // The returned Vec3dArr wrapper is marked as owning the pointer native code handed back.
    Vec3dArr ret = new Vec3dArr(geoPINVOKE.DataTriangleFan_vertices(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertices(Vec3dArr vertices) {
    geoPINVOKE.DataTriangleFan_setVertices__SWIG_0(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    geoPINVOKE.DataTriangleFan_removeAll(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields null if the native cast returns a zero pointer; a non-null result is an owning wrapper
  /// on which addRef has been called.
  /// </summary>
  public static DataTriangleFan castFromBaseClass(Data baseClass) {
    IntPtr cPtr = geoPINVOKE.DataTriangleFan_castFromBaseClass(Data.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataTriangleFan ret = (cPtr == IntPtr.Zero) ? null : new DataTriangleFan(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Flat-double form of setVertices, routed to a separate native overload.
  /// </summary>
  public void setVertices(DoubleArr vertices) {
    geoPINVOKE.DataTriangleFan_setVertices__SWIG_1(swigCPtr, DoubleArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleArr verticesAsDouble() {
    DoubleArr ret = new DoubleArr(geoPINVOKE.DataTriangleFan_verticesAsDouble(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computed on the native side at each read; nothing is stored in this wrapper.
  /// </summary>
  public uint TriangleCount {
    get {
      uint ret = geoPINVOKE.DataTriangleFan_TriangleCount_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
