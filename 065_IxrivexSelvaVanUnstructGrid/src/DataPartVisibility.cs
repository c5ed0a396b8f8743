/*
 * Wraps a native list of bool visibility flags addressed by uint index, offering reads, single and
 * bulk writes, resize and a count. Each call is forwarded through ugPINVOKE and followed by a
 * check that rethrows any pending native exception, while the inherited swigCMemOwn flag decides
 * whether Dispose deletes the native object.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataPartVisibility : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr holds the pointer as this type; the base constructor gets the upcast one.
  /// </summary>
  public DataPartVisibility(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataPartVisibility_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataPartVisibility obj) {
    // Null becomes a zero handle so it can be passed on to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: the flag is cleared before Dispose so nothing is deleted, and the handle
  /// is captured before Dispose zeroes it; throws if this wrapper is not the owner.
  /// </summary>
  public static HandleRef swigRelease(DataPartVisibility obj) {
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
  /// Under a lock, deletes at most once: the flag is cleared before the delete, the handle zeroed
  /// after, and base.Dispose is reached in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataPartVisibility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    return "count=" + Count.ToString();
  }

  public DataPartVisibility() : this(ugPINVOKE.new_DataPartVisibility(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag comes back directly as a bool; no wrapper object is created.
  /// </summary>
  public bool value(uint index) {
    bool ret = ugPINVOKE.DataPartVisibility_value(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resize(uint count) {
    ugPINVOKE.DataPartVisibility_resize(swigCPtr, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(uint index, bool visible) {
    ugPINVOKE.DataPartVisibility_setValue(swigCPtr, index, visible);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The BoolArr goes by pointer, so a null array arrives at native code as a zero pointer.
  /// </summary>
  public void setValues(BoolArr values) {
    ugPINVOKE.DataPartVisibility_setValues(swigCPtr, BoolArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = ugPINVOKE.DataPartVisibility_Count_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
