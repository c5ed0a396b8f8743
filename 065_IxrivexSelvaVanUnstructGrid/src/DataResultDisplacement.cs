/*
 * Wraps a native displacement result that holds a list of per-part displacement objects and can
 * derive scalar or vector results from them. Each member passes the stored handle to a ugPINVOKE
 * entry point and then rethrows any exception the native side left pending. A wrapper comes either
 * from the pointer constructor, which the group's getters use, or from the resultId constructor,
 * which creates a new native object and owns it. Dispose or swigRelease ends that ownership.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
  
using System;
using System.Runtime.InteropServices;

public class DataResultDisplacement : RefCountedObject {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base receives the upcast
  /// pointer. The HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public DataResultDisplacement(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataResultDisplacement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a method such as addPart sends a zero
  /// pointer to native code.
  /// </summary>
  public static HandleRef getCPtr(DataResultDisplacement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The handle is read before Dispose because Dispose
  /// replaces swigCPtr with a zero handle. The inherited swigCMemOwn flag is cleared first so that
  /// Dispose skips the native delete. Throws if this wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(DataResultDisplacement obj) {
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
  /// Under a lock on this object the native delete runs at most once, because the flag is cleared
  /// before deleting. The handle is zeroed even when it was not owned, so a second call deletes
  /// nothing but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultDisplacement(swigCPtr);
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
  /// The new native object is owned, and the pending-exception check runs only after the chained
  /// constructor has stored the pointer.
  /// </summary>
  public DataResultDisplacement(int resultId) : this(ugPINVOKE.new_DataResultDisplacement(resultId), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise the part is wrapped as an owner and addRef is called on
  /// it before it is returned.
  /// </summary>
  public DataPartDisplacement part(uint partIndex) {
    IntPtr cPtr = ugPINVOKE.DataResultDisplacement_part(swigCPtr, partIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataPartDisplacement ret = (cPtr == IntPtr.Zero) ? null : new DataPartDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void addPart(DataPartDisplacement part) {
    ugPINVOKE.DataResultDisplacement_addPart(swigCPtr, DataPartDisplacement.getCPtr(part));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    ugPINVOKE.DataResultDisplacement_removeAllParts(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The operation enum crosses as an int, and the target result and geometry go as handles. A null
  /// target or geometry becomes a zero pointer. The bool comes straight from native code.
  /// </summary>
  public bool deriveScalar(DeriveOperation deriveOperation, DataResultScalar derivedScalar, DataGeometry geometry) {
    bool ret = ugPINVOKE.DataResultDisplacement_deriveScalar(swigCPtr, (int)deriveOperation, DataResultScalar.getCPtr(derivedScalar), DataGeometry.getCPtr(geometry));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool deriveVector(DeriveOperation deriveOperation, DataResultVector derivedVector, DataGeometry geometry) {
    bool ret = ugPINVOKE.DataResultDisplacement_deriveVector(swigCPtr, (int)deriveOperation, DataResultVector.getCPtr(derivedVector), DataGeometry.getCPtr(geometry));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ResultId {
    get {
      int ret = ugPINVOKE.DataResultDisplacement_ResultId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PartCount {
    get {
      uint ret = ugPINVOKE.DataResultDisplacement_PartCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
