/*
 * Wraps a reference-counted native geometry holding parts, reached by position or by part id.
 * Parts are added with addPart and cleared with removeAllParts or removeEmptyParts. part(index)
 * returns a new owning DataPart wrapper with addRef taken, or null when the native pointer is
 * zero. Each native call is followed by a check that rethrows a pending native exception.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataGeometry : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  public DataGeometry(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataGeometry obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees only this class's handle, then calls base.Dispose with the same disposing flag while
  /// still holding the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    return "partCount=" + PartCount.ToString();
  }

  public DataGeometry() : this(ugPINVOKE.new_DataGeometry(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer gives null, not an exception, so callers must check the result.
  /// </summary>
  public DataPart part(uint partIndex) {
    IntPtr cPtr = ugPINVOKE.DataGeometry_part(swigCPtr, partIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataPart ret = (cPtr == IntPtr.Zero) ? null : new DataPart(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Maps a part id to the position that part(index) accepts; for an id not in the geometry, the
  /// uint returned is whatever the native code yields.
  /// </summary>
  public uint partIndex(int partId) {
    uint ret = ugPINVOKE.DataGeometry_partIndex(swigCPtr, partId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addPart(DataPart part) {
    ugPINVOKE.DataGeometry_addPart(swigCPtr, DataPart.getCPtr(part));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    ugPINVOKE.DataGeometry_removeAllParts(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeEmptyParts() {
    ugPINVOKE.DataGeometry_removeEmptyParts(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Id {
    get {
      int ret = ugPINVOKE.DataGeometry_Id_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PartCount {
    get {
      uint ret = ugPINVOKE.DataGeometry_PartCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
