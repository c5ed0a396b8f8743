/*
 * Wraps a native symmetric tensor result identified by a result id and a mapping type, holding
 * per-part tensor data and deriving scalar or vector results from it. Each member passes the
 * stored handle to a ugPINVOKE entry point and then rethrows any exception the native side left
 * pending. Part lookups return null for a zero pointer and otherwise an owning wrapper on which
 * addRef has been called. Dispose deletes the native object only while this wrapper owns it, and
 * swigRelease transfers that ownership out.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
  
using System;
using System.Runtime.InteropServices;

public class DataResultSymmetricTensor : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and swigCPtr keeps the original for this class's own
  /// native calls.
  /// </summary>
  public DataResultSymmetricTensor(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataResultSymmetricTensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultSymmetricTensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Captures the handle first because Dispose zeroes swigCPtr. Ownership is cleared before Dispose
  /// so the native object is not deleted.
  /// </summary>
  public static HandleRef swigRelease(DataResultSymmetricTensor obj) {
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
  /// Inside the lock the delete runs at most once: the ownership flag is cleared before it, and the
  /// handle is zeroed afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultSymmetricTensor(swigCPtr);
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
  /// Creates and owns a new native tensor result. The mapping enum is cast to int for the native
  /// call.
  /// </summary>
  public DataResultSymmetricTensor(int resultId, ResultMapping mappingType) : this(ugPINVOKE.new_DataResultSymmetricTensor(resultId, (int)mappingType), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null for a zero native pointer. Otherwise the DataPartSymmetricTensor is created as an owner
  /// with addRef applied.
  /// </summary>
  public DataPartSymmetricTensor part(uint partIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultSymmetricTensor_part(swigCPtr, partIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataPartSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new DataPartSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void addPart(DataPartSymmetricTensor part) {
    ugPINVOKE.DataResultSymmetricTensor_addPart(swigCPtr, DataPartSymmetricTensor.getCPtr(part));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    ugPINVOKE.DataResultSymmetricTensor_removeAllParts(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike DataResultDisplacement.deriveScalar, no geometry is passed. The operation is cast to
  /// int, the target goes as a handle (null becomes a zero pointer), and the bool is native code's
  /// answer.
  /// </summary>
  public bool deriveScalar(DeriveOperation deriveOperation, DataResultScalar derivedScalar) {
    bool ret = ugPINVOKE.DataResultSymmetricTensor_deriveScalar(swigCPtr, (int)deriveOperation, DataResultScalar.getCPtr(derivedScalar));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as deriveScalar, writing to a DataResultVector target passed by handle.
  /// </summary>
  public bool deriveVector(DeriveOperation deriveOperation, DataResultVector derivedVector) {
    bool ret = ugPINVOKE.DataResultSymmetricTensor_deriveVector(swigCPtr, (int)deriveOperation, DataResultVector.getCPtr(derivedVector));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ResultId {
    get {
      int ret = ugPINVOKE.DataResultSymmetricTensor_ResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PartCount {
    get {
      uint ret = ugPINVOKE.DataResultSymmetricTensor_PartCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native int is cast to the enum without validation.
  /// </summary>
  public ResultMapping ResultMapping {
    get {
      ResultMapping ret = (ResultMapping)ugPINVOKE.DataResultSymmetricTensor_ResultMapping_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
