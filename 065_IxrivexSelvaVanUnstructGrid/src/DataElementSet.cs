/*
 * Wraps a native set of element items (each a geometry id, part id and element index, as
 * DataElementSetItem shows) in a reference-counted managed object. Every method passes its handle
 * to ugPINVOKE and then checks SWIGPendingException, so a native error becomes a managed exception
 * thrown right after the call returns. A set is built empty or as a copy of another set. It is
 * edited item by item or by part, and combined with another set through union, intersection and
 * subtraction.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataElementSet : RefCountedObject {
  /// <summary>
  /// Handle to this class's own native pointer, kept beside the upcast pointer given to the base
  /// class; Dispose sets it to zero, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after DataElementSet_SWIGUpcast, while swigCPtr keeps the
  /// original, so each level of the hierarchy reaches the native object through its own pointer.
  /// </summary>
  public DataElementSet(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataElementSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataElementSet obj) {
    // A null wrapper maps to a zero handle, so passing null to isEqual, unionWith or the copy
    // constructor forwards a null pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. It throws unless this wrapper owns the memory, and it
  /// clears ownership first so that the following Dispose only zeroes the handle and deletes
  /// nothing. It then returns the old handle.
  /// </summary>
  public static HandleRef swigRelease(DataElementSet obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes repeated Dispose calls harmless; only an owning wrapper deletes the
      // native object, but the handle is zeroed either way.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataElementSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    return "id=" + Id.ToString() + " - itemCount=" + ItemCount.ToString();
  }

  public DataElementSet(int setId) : this(ugPINVOKE.new_DataElementSet__SWIG_0(setId), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataElementSet(DataElementSet other, int setId) : this(ugPINVOKE.new_DataElementSet__SWIG_1(DataElementSet.getCPtr(other), setId), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEqual(DataElementSet rhs) {
    bool ret = ugPINVOKE.DataElementSet_isEqual(swigCPtr, DataElementSet.getCPtr(rhs));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint itemIndex(DataElementSetItem item) {
    uint ret = ugPINVOKE.DataElementSet_itemIndex(swigCPtr, DataElementSetItem.getCPtr(item));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer is wrapped with ownership and no null check, so the caller gets a
  /// DataElementSetItem that deletes its own native object when it is disposed or finalized.
  /// </summary>
  public DataElementSetItem item(uint index) {
    DataElementSetItem ret = new DataElementSetItem(ugPINVOKE.DataElementSet_item(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addItem(DataElementSetItem item) {
    ugPINVOKE.DataElementSet_addItem(swigCPtr, DataElementSetItem.getCPtr(item));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds every index in elementIndices under the single geometry id and part id given, the bulk
  /// form of addItem.
  /// </summary>
  public void addItems(int geometryId, int partId, SizeTArr elementIndices) {
    ugPINVOKE.DataElementSet_addItems(swigCPtr, geometryId, partId, SizeTArr.getCPtr(elementIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeItem(DataElementSetItem item) {
    ugPINVOKE.DataElementSet_removeItem(swigCPtr, DataElementSetItem.getCPtr(item));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllItems() {
    ugPINVOKE.DataElementSet_removeAllItems(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SizeTArr elementIndicesForPart(int geometryId, int partId) {
    SizeTArr ret = new SizeTArr(ugPINVOKE.DataElementSet_elementIndicesForPart(swigCPtr, geometryId, partId), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unionWith(DataElementSet other) {
    ugPINVOKE.DataElementSet_unionWith(swigCPtr, DataElementSet.getCPtr(other));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void intersect(DataElementSet other) {
    ugPINVOKE.DataElementSet_intersect(swigCPtr, DataElementSet.getCPtr(other));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void subtract(DataElementSet other) {
    ugPINVOKE.DataElementSet_subtract(swigCPtr, DataElementSet.getCPtr(other));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Id {
    get {
      int ret = ugPINVOKE.DataElementSet_Id_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ItemCount {
    get {
      uint ret = ugPINVOKE.DataElementSet_ItemCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
