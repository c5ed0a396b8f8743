/*
 * Wraps a native point-set object derived from Data, with vertices read or written either as a
 * Vec3dArr or as a flat DoubleArr. The wrapper keeps its own pointer for DataPoints calls, while
 * the Data base holds the upcast pointer. Every native call is followed by a check that rethrows
 * any exception native code left pending.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class DataPoints : Data {
  /// <summary>
  /// Pointer to the native DataPoints itself; DataPoints entry points take this one, not the upcast
  /// pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by DataPoints_SWIGUpcast, so inherited Data calls get
  /// a pointer of the type they expect.
  /// </summary>
  public DataPoints(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.DataPoints_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataPoints obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataPoints obj) {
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
  /// Deletes through delete_DataPoints and clears the inherited ownership flag first, so
  /// base.Dispose sees no ownership and only zeroes its own handle instead of deleting again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_DataPoints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DataPoints() : this(geoPINVOKE.new_DataPoints__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataPoints(Vec3dArr vertices) : this(geoPINVOKE.new_DataPoints__SWIG_1(Vec3dArr.getCPtr(vertices)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3dArr vertices() {
    // The array wrapper is created as owner of whatever pointer the native call returned.
    Vec3dArr ret = new Vec3dArr(geoPINVOKE.DataPoints_vertices(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertices(Vec3dArr vertices) {
    geoPINVOKE.DataPoints_setVertices__SWIG_0(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    geoPINVOKE.DataPoints_removeAll(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer for the given Data; a null argument is
  /// passed on as a zero pointer.
  /// </summary>
  public static DataPoints castFromBaseClass(Data baseClass) {
    IntPtr cPtr = geoPINVOKE.DataPoints_castFromBaseClass(Data.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataPoints ret = (cPtr == IntPtr.Zero) ? null : new DataPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Accepts vertices as a flat DoubleArr through a separate native overload, instead of Vec3d
  /// elements.
  /// </summary>
  public void setVertices(DoubleArr vertices) {
    geoPINVOKE.DataPoints_setVertices__SWIG_1(swigCPtr, DoubleArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleArr verticesAsDouble() {
    DoubleArr ret = new DoubleArr(geoPINVOKE.DataPoints_verticesAsDouble(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only; each access is a fresh native call, with no value cached in managed code.
  /// </summary>
  public uint PointCount {
    get {
      uint ret = geoPINVOKE.DataPoints_PointCount_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
