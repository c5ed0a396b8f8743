/*
 * Wraps a native, indexable collection of Parts that picking calls such as
 * GeometryModel.regionIntersect receive by handle. Parts go in through addPart and come out
 * through part(index) as new owning wrappers with an added reference. Count is read from native
 * code on every access.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class PartCollection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native collection; swigRelease and Dispose both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public PartCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PartCollection obj) {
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

  ~PartCollection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zeroed handle keep the native delete to one call, even when Dispose and the
    // finalizer both run.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_PartCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PartCollection() : this(geoPINVOKE.new_PartCollection__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native collection from other's handle; a null other sends a zero handle.
  /// </summary>
  public PartCollection(PartCollection other) : this(geoPINVOKE.new_PartCollection__SWIG_1(PartCollection.getCPtr(other)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Part part(uint index) {
    IntPtr cPtr = geoPINVOKE.PartCollection_part(swigCPtr, index);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // Null for a zero pointer, otherwise owning with addRef. A loop from 0 to Count - 1, e.g. 0..2
    // for a Count of 3, visits every index.
    Part ret = (cPtr == IntPtr.Zero) ? null : new Part(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public void addPart(Part part) {
    geoPINVOKE.PartCollection_addPart(swigCPtr, Part.getCPtr(part));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = geoPINVOKE.PartCollection_Count_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
