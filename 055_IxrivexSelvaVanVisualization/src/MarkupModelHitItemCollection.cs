/*
 * Wraps a native collection of hit items. It supports copy construction, indexed reads, appends, a
 * count, and firstItems, which returns a natively built collection for a given threshold.
 * Ownership follows the same pattern as the item wrapper: an owning wrapper deletes the native
 * collection once under a lock, and swigRelease hands that duty to the caller. Items and
 * collections returned from native calls come back as new owning wrappers.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupModelHitItemCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MarkupModelHitItemCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupModelHitItemCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupModelHitItemCollection obj) {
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

  ~MarkupModelHitItemCollection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupModelHitItemCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MarkupModelHitItemCollection() : this(visPINVOKE.new_MarkupModelHitItemCollection__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor. Passing null hands it a zero handle via getCPtr.
  /// </summary>
  public MarkupModelHitItemCollection(MarkupModelHitItemCollection other) : this(visPINVOKE.new_MarkupModelHitItemCollection__SWIG_1(MarkupModelHitItemCollection.getCPtr(other)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer from the native call is wrapped as owned without a zero check, so this method
  /// never returns null. The caller is expected to dispose the returned item.
  /// </summary>
  public MarkupModelHitItem item(uint index) {
    MarkupModelHitItem ret = new MarkupModelHitItem(visPINVOKE.MarkupModelHitItemCollection_item(swigCPtr, index), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the item's handle is passed. The item wrapper keeps its own ownership flag, so disposing
  /// it later still deletes its record if it owned one.
  /// </summary>
  public void add(MarkupModelHitItem item) {
    visPINVOKE.MarkupModelHitItemCollection_add(swigCPtr, MarkupModelHitItem.getCPtr(item));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning collection built natively from this one using equalItemThreshold. The
  /// fields of this wrapper are left untouched.
  /// </summary>
  public MarkupModelHitItemCollection firstItems(double equalItemThreshold) {
    MarkupModelHitItemCollection ret = new MarkupModelHitItemCollection(visPINVOKE.MarkupModelHitItemCollection_firstItems(swigCPtr, equalItemThreshold), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queried natively on each access rather than cached in the wrapper.
  /// </summary>
  public uint Count { get {
        uint ret = visPINVOKE.MarkupModelHitItemCollection_Count_get(swigCPtr);
        if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    } 
  }

}

}
