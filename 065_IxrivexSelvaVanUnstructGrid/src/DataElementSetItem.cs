/*
 * Wraps one native set entry made of a geometry id, a part id and an element index, with a
 * read-write property for each. An item can be created empty, from the three values, or as a copy
 * of another item. Each property access is a native call followed by the pending-exception check.
 * DataElementSet takes these items through getCPtr and returns them from item(index) as owning
 * wrappers.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataElementSetItem : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete its native item; a wrapper built with false never deletes
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  public DataElementSetItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataElementSetItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: it throws if this wrapper does not own the item, clears the flag so
  /// Dispose deletes nothing, and returns the handle that Dispose then zeroes.
  /// </summary>
  public static HandleRef swigRelease(DataElementSetItem obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~DataElementSetItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataElementSetItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Makes three separate native reads; for geometry 2, part 5 and element 10 the text is
    // "geometryId=2 - partId=5 - elementIndex=10".
    return "geometryId=" + GeometryId.ToString() + " - partId=" + PartId.ToString() + " - elementIndex=" + ElementIndex.ToString();
  }

  public DataElementSetItem() : this(ugPINVOKE.new_DataElementSetItem__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataElementSetItem(int geometryId, int partId, uint elementIndex) : this(ugPINVOKE.new_DataElementSetItem__SWIG_1(geometryId, partId, elementIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other natively into a new item that this wrapper owns; a null other is forwarded as a
  /// zero handle.
  /// </summary>
  public DataElementSetItem(DataElementSetItem other) : this(ugPINVOKE.new_DataElementSetItem__SWIG_2(DataElementSetItem.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setter writes through the handle at once; no managed copy of the value is kept.
  /// </summary>
  public int GeometryId {
    set {
      ugPINVOKE.DataElementSetItem_GeometryId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.DataElementSetItem_GeometryId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int PartId {
    set {
      ugPINVOKE.DataElementSetItem_PartId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.DataElementSetItem_PartId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// ElementIndex is unsigned, while GeometryId and PartId are signed ints.
  /// </summary>
  public uint ElementIndex {
    set {
      ugPINVOKE.DataElementSetItem_ElementIndex_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.DataElementSetItem_ElementIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
