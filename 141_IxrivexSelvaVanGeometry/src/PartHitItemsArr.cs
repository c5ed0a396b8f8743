using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Geometry {

/// <summary>
/// Wrapper of the native PartHitItemsArr (generated half missing from the sources; members as its callers use them).
/// </summary>
public class PartHitItemsArr : IDisposable, System.Collections.Generic.IEnumerable<PartHitItems> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PartHitItemsArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartHitItemsArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PartHitItemsArr() {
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
          geoPINVOKE.delete_PartHitItemsArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  public PartHitItemsArr() : this(geoPINVOKE.new_PartHitItemsArr(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = (int)geoPINVOKE.PartHitItemsArr_size(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// The item wrapper does not own its native object; the list keeps ownership.
  /// </summary>
  public PartHitItems this[int index] {
    get {
      PartHitItems ret = new PartHitItems(geoPINVOKE.PartHitItemsArr_getitem(swigCPtr, index), false);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public System.Collections.Generic.IEnumerator<PartHitItems> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

}
