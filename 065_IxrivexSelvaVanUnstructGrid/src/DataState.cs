/*
 * Wraps a native state object that holds a count of geometries addressed by a global index, and
 * hands out wrappers for those geometries, their result groups and their parts. Each lookup asks
 * native code for a pointer and returns null when it is zero; otherwise it builds an owning
 * wrapper and calls addRef on it. Every call checks SWIGPendingException afterwards, so native
 * errors become managed exceptions.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataState : RefCountedObject {
  /// <summary>
  /// Makes two native calls through the Id and GeometryCount properties and yields text such as
  /// "id=3 - geometryCount=2".
  /// </summary>
  public override string ToString() { return "id=" + Id.ToString() + " - geometryCount=" + GeometryCount.ToString(); }
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(DataState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native object is not deleted and the returned pointer
  /// stays usable; throws when this wrapper does not own it.
  /// </summary>
  public new static HandleRef swigRelease(DataState obj) {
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
  /// The lock and the zeroed handle make a second Dispose skip delete_DataState; base.Dispose runs
  /// in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DataState(int id, uint geometryCount) : this(ugPINVOKE.new_DataState(id, geometryCount), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code gives no geometry for that index.
  /// </summary>
  public DataGeometry geometry(uint globalGeometryIndex) {
    IntPtr cPtr = ugPINVOKE.DataState_geometry(swigCPtr, globalGeometryIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataGeometry ret = (cPtr == IntPtr.Zero) ? null : new DataGeometry(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataGeometry firstGeometry() {
    IntPtr cPtr = ugPINVOKE.DataState_firstGeometry(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataGeometry ret = (cPtr == IntPtr.Zero) ? null : new DataGeometry(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// A null geometry reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setGeometry(uint globalGeometryIndex, DataGeometry geometry) {
    ugPINVOKE.DataState_setGeometry(swigCPtr, globalGeometryIndex, DataGeometry.getCPtr(geometry));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultGroup results(DataGeometry geometry) {
    IntPtr cPtr = ugPINVOKE.DataState_results(swigCPtr, DataGeometry.getCPtr(geometry));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultGroup ret = (cPtr == IntPtr.Zero) ? null : new DataResultGroup(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public DataResultGroup resultsFirstGeometry() {
    IntPtr cPtr = ugPINVOKE.DataState_resultsFirstGeometry(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultGroup ret = (cPtr == IntPtr.Zero) ? null : new DataResultGroup(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Follows the same null-or-owning-wrapper pattern as geometry, keyed by geometry index and part
  /// id together.
  /// </summary>
  public DataPart findPart(uint globalGeometryIndex, int partId) {
    IntPtr cPtr = ugPINVOKE.DataState_findPart(swigCPtr, globalGeometryIndex, partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataPart ret = (cPtr == IntPtr.Zero) ? null : new DataPart(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }
  public int Id { get { int ret = ugPINVOKE.DataState_Id_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public uint GeometryCount { get { uint ret = ugPINVOKE.DataState_GeometryCount_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

  /// <summary>
  /// The base class gets the upcast pointer, and swigCPtr keeps cPtr for DataState's own calls.
  /// </summary>
  public DataState(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}

}
