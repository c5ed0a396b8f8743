/*
 * Wraps a native calculation object behind a HandleRef and deletes it on Dispose or finalization
 * when this wrapper owns it. A caller builds one from a model and a frame index, then asks for the
 * values of one part or one cutting plane, passing an output object whose handle goes to the
 * native call. After each native call, any pending exception is rethrown before the boolean result
 * is returned.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class BulkCalculation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BulkCalculation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BulkCalculation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The ownership flag is cleared first, so the Dispose
  /// that follows zeroes the handle without deleting the memory the returned handle points at.
  /// </summary>
  public static HandleRef swigRelease(BulkCalculation obj) {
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

  ~BulkCalculation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: the first call zeroes the handle, so later calls do nothing. The
  /// native delete runs only while the ownership flag is set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_BulkCalculation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created before the pending-exception check, so if that check throws, this
  /// wrapper already owns the pointer and the finalizer frees it.
  /// </summary>
  public BulkCalculation(UnstructGridModel model, uint frameIndex) : this(ugPINVOKE.new_BulkCalculation(UnstructGridModel.getCPtr(model), frameIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCutplaneValues(uint cuttingPlaneIndex, ResultType resultType, int resultId, BulkValuesArr cutplaneRegionArr) {
    bool ret = ugPINVOKE.BulkCalculation_getCutplaneValues(swigCPtr, cuttingPlaneIndex, (int)resultType, resultId, BulkValuesArr.getCPtr(cutplaneRegionArr));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getPartValues(uint globalGeometryIndex, int partId, ResultType resultType, int resultId, BulkValues bulkValues) {
    bool ret = ugPINVOKE.BulkCalculation_getPartValues(swigCPtr, globalGeometryIndex, partId, (int)resultType, resultId, BulkValues.getCPtr(bulkValues));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
