/*
 * Holds a native table of double values keyed by Str, reached through a handle in swigCPtr. Each
 * call goes through ugPINVOKE and rethrows any exception the native side left pending. A caller
 * creates the table empty, fills it with setValue, checks for entries with hasKey, reads them with
 * value, and lists every key through keyArray.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class ResultCalculatorParams : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native table. Only wrappers created with ownership, such
  /// as those from the parameterless constructor, set it.
  /// </summary>
  protected bool swigCMemOwn;

  public ResultCalculatorParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ResultCalculatorParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ResultCalculatorParams obj) {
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

  ~ResultCalculatorParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ResultCalculatorParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native table that this wrapper owns, so Dispose or the finalizer frees it.
  /// </summary>
  public ResultCalculatorParams() : this(ugPINVOKE.new_ResultCalculatorParams(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lets a caller tell an absent key apart from a stored value before calling value.
  /// </summary>
  public bool hasKey(Str key) {
    bool ret = ugPINVOKE.ResultCalculatorParams_hasKey(swigCPtr, Str.getCPtr(key));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double value(Str key) {
    double ret = ugPINVOKE.ResultCalculatorParams_value(swigCPtr, Str.getCPtr(key));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null key is passed as a zero pointer by Str.getCPtr, not rejected on the managed side.
  /// </summary>
  public void setValue(Str key, double value) {
    ugPINVOKE.ResultCalculatorParams_setValue(swigCPtr, Str.getCPtr(key), value);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public StrArr keyArray() {
    // Returns a new StrArr that the caller owns and should dispose.
    StrArr ret = new StrArr(ugPINVOKE.ResultCalculatorParams_keyArray(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
