/*
 * Keeps string values under field names behind a native object, so managed code can set a value,
 * read one back by name, and list all field names and all values. The set can also be built by
 * copying another set or from an UnstructGridModel. The instance holds a HandleRef and an
 * ownership flag, and the native object is deleted at Dispose or finalization only while that flag
 * is set. swigRelease hands the pointer to the caller instead of deleting it. After each native
 * call, any exception the native side left pending is thrown instead of the result.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class FieldValueSet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose and swigRelease both clear it,
  /// so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public FieldValueSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FieldValueSet obj) {
    // A null wrapper maps to a zero handle, so null can be passed on to native calls without a
    // check here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(FieldValueSet obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose runs, so Dispose only zeroes the handle and doesn't
      // delete. The caller then takes over the native object behind the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~FieldValueSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Zeroing the handle under the lock makes a second Dispose, or a finalizer run after Dispose,
    // do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          repPINVOKE.delete_FieldValueSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FieldValueSet() : this(repPINVOKE.new_FieldValueSet__SWIG_0(), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public FieldValueSet(FieldValueSet other) : this(repPINVOKE.new_FieldValueSet__SWIG_1(FieldValueSet.getCPtr(other)), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(Str fieldName, Str value) {
    repPINVOKE.FieldValueSet_setValue(swigCPtr, Str.getCPtr(fieldName), Str.getCPtr(value));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str value(Str fieldName) {
    // The result is wrapped with ownership set to true, so each call yields a separate Str that
    // the caller must dispose.
    Str ret = new Str(repPINVOKE.FieldValueSet_value(swigCPtr, Str.getCPtr(fieldName)), true);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StrArr allFieldNames() {
    StrArr ret = new StrArr(repPINVOKE.FieldValueSet_allFieldNames(swigCPtr), true);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StrArr allValues() {
    StrArr ret = new StrArr(repPINVOKE.FieldValueSet_allValues(swigCPtr), true);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static FieldValueSet fromModel(Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel model) {
    // The new set is marked as owned, so disposing it deletes the native object built from the
    // model.
    FieldValueSet ret = new FieldValueSet(repPINVOKE.FieldValueSet_fromModel(Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel.getCPtr(model)), true);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
