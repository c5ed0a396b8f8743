/*
 * Wraps a native scalar result identified by a result id and a mapping type, holding per-part
 * scalar data and able to compute node averages against a geometry. Members pass the stored handle
 * to ugPINVOKE entry points and rethrow any exception the native side left pending. Part lookups
 * return null for a zero pointer and otherwise an owning wrapper on which addRef has been called.
 * The ownership given at construction decides whether Dispose deletes the native object.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
  
using System;
using System.Runtime.InteropServices;

public class DataResultScalar : RefCountedObject {
  private HandleRef swigCPtr;

  public DataResultScalar(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataResultScalar_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultScalar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer is read before Dispose replaces it with a zero handle, and ownership is dropped
  /// first so the native object survives. Throws if the memory is not owned.
  /// </summary>
  public static HandleRef swigRelease(DataResultScalar obj) {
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
  /// A second call finds a zero handle and skips the delete. base.Dispose still runs each time
  /// inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultScalar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() { 
          return "resultId=" + ResultId.ToString() + " - partCount=" + PartCount.ToString();
  }

  /// <summary>
  /// The mapping enum crosses as an int. The object is created as owned, so Dispose deletes it
  /// unless swigRelease hands it off first.
  /// </summary>
  public DataResultScalar(int resultId, ResultMapping mappingType) : this(ugPINVOKE.new_DataResultScalar(resultId, (int)mappingType), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer yields null. A non-zero one becomes an owning DataPartScalar with addRef
  /// applied.
  /// </summary>
  public DataPartScalar part(uint partIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultScalar_part(swigCPtr, partIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataPartScalar ret = (cPtr == IntPtr.Zero) ? null : new DataPartScalar(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void addPart(DataPartScalar part) {
    ugPINVOKE.DataResultScalar_addPart(swigCPtr, DataPartScalar.getCPtr(part));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    ugPINVOKE.DataResultScalar_removeAllParts(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The geometry goes as a handle, with null mapped to a zero pointer. Any exception native code
  /// records is rethrown after the call returns.
  /// </summary>
  public void computeNodeAverage(DataGeometry geometry) {
    ugPINVOKE.DataResultScalar_computeNodeAverage(swigCPtr, DataGeometry.getCPtr(geometry));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ResultId {
    get {
      int ret = ugPINVOKE.DataResultScalar_ResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PartCount {
    get {
      uint ret = ugPINVOKE.DataResultScalar_PartCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native int is cast back to the enum without a range check, so a value outside the enum's
  /// members still comes back as a ResultMapping.
  /// </summary>
  public ResultMapping ResultMapping {
    get {
      ResultMapping ret = (ResultMapping)ugPINVOKE.DataResultScalar_ResultMapping_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
