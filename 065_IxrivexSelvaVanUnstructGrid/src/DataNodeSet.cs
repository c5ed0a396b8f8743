namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Utility class holding a set of nodes from a data part
///
/// Intended for storing the result of a pick or lasso select all nodes operation on a model
///  */
public class DataNodeSet : RefCountedObject {
  /// <summary>
  /// Hides the base handle; the base receives the upcast pointer from DataNodeSet_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;
  
  public DataNodeSet(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataNodeSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DataNodeSet obj) {
    // Casting to object compares the reference itself, so an == overload cannot change the null
    // test. A null set reaches native code as a zero handle.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears ownership before Dispose, so the native set is not deleted and the returned handle can
  /// be given to its new owner. Throws when this wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(DataNodeSet obj) {
    if ((object)obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataNodeSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Utility function to support simple "dump to console"
  /// </summary>
  public override string ToString()
  {
      return "id=" + Id + " - itemCount=" + ItemCount;
  }

  /// <summary>
  /// Sets an Id so that the object can be identified
  /// </summary>
  public DataNodeSet(int setId) : this(ugPINVOKE.new_DataNodeSet(setId), true) {
    // Native errors are held as pending during the call and rethrown here as managed exceptions.
    // Every wrapper call checks this straight after the native call.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Utility function to compare for equality, intended for test code usage at this stage
/// </summary>
  public bool isEqual(DataNodeSet rhs) {
    bool ret = ugPINVOKE.DataNodeSet_isEqual(swigCPtr, DataNodeSet.getCPtr(rhs));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns index of the item instance, or the max size which is 2^32-1 in case item is not found
/// </summary>
  public uint itemIndex(DataNodeSetItem item) {
    // A miss returns uint.MaxValue (4294967295), not an exception, so compare against it before
    // using the result as an index.
    uint ret = ugPINVOKE.DataNodeSet_itemIndex(swigCPtr, DataNodeSetItem.getCPtr(item));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns reference to item from provided index
///
/// Throws an exception if index out of bounds
///  */
  public DataNodeSetItem item(uint index) {
    // The returned wrapper is created as owner, so disposing or finalizing it deletes the native
    // item it wraps.
    DataNodeSetItem ret = new DataNodeSetItem(ugPINVOKE.DataNodeSet_item(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Add an item to the node set
/// </summary>
  public void addItem(DataNodeSetItem item) {
    ugPINVOKE.DataNodeSet_addItem(swigCPtr, DataNodeSetItem.getCPtr(item));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Add a set of items  to the node set from the conponents of a set
///
/// Note that the indices provided in the vector must all belong to the same geometry and part
///  */
  public void addItems(int geometryId, int partId, SizeTArr nodeIndices) {
    // Every index is tagged with the single geometryId and partId given here. Indices from
    // different parts need separate calls.
    ugPINVOKE.DataNodeSet_addItems(swigCPtr, geometryId, partId, SizeTArr.getCPtr(nodeIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Removes an item from the node set
/// </summary>
  public void removeItem(DataNodeSetItem item) {
    ugPINVOKE.DataNodeSet_removeItem(swigCPtr, DataNodeSetItem.getCPtr(item));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clears all items from the node set
/// </summary>
  public void removeAllItems() {
    ugPINVOKE.DataNodeSet_removeAllItems(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Makes this set a union of itself and other
/// </summary>
  public void unionWith(DataNodeSet other) {
    // unionWith, intersect and subtract change this set in place; other is only read.
    ugPINVOKE.DataNodeSet_unionWith(swigCPtr, DataNodeSet.getCPtr(other));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Makes this set an intersection of itself and other
/// </summary>
  public void intersect(DataNodeSet other) {
    ugPINVOKE.DataNodeSet_intersect(swigCPtr, DataNodeSet.getCPtr(other));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Makes this set the result of itself minus other
/// </summary>
  public void subtract(DataNodeSet other) {
    ugPINVOKE.DataNodeSet_subtract(swigCPtr, DataNodeSet.getCPtr(other));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Id {
    get {
      int ret = ugPINVOKE.DataNodeSet_Id_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// Get the number of unique nodes in the node set
/// </summary>
  public uint ItemCount {
    get {
      uint ret = ugPINVOKE.DataNodeSet_ItemCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
