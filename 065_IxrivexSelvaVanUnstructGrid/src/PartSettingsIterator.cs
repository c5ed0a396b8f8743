/*
 * Wraps a native iterator that walks the part settings of an UnstructGridModel, either across the
 * whole model or for one global geometry index. Callers loop with hasNext() and next(). The
 * iteration position lives in the native object, and this wrapper keeps no position of its own.
 * Dispose, swigRelease and getCPtr all read the same handle and ownership flag.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class PartSettingsIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PartSettingsIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartSettingsIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PartSettingsIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The ownership flag is cleared before Dispose, so Dispose only zeroes the handle and leaves
      // the native iterator alive for whoever receives the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PartSettingsIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so a second Dispose or a
      // later finalizer run does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_PartSettingsIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PartSettingsIterator(UnstructGridModel model) : this(ugPINVOKE.new_PartSettingsIterator__SWIG_0(UnstructGridModel.getCPtr(model)), true) {
    // The this(...) call has already stored the returned pointer, so a queued native error is
    // thrown after the fields are set.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public PartSettingsIterator(UnstructGridModel model, uint globalGeometryIndex) : this(ugPINVOKE.new_PartSettingsIterator__SWIG_1(UnstructGridModel.getCPtr(model), globalGeometryIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasNext() {
    bool ret = ugPINVOKE.PartSettingsIterator_hasNext(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PartSettings next() {
    IntPtr cPtr = ugPINVOKE.PartSettingsIterator_next(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null before addRef runs, so a null result is never ref-counted.
    Ixrivex.SelvaVan.UnstructGrid.PartSettings ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.PartSettings(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
