/*
 * Wraps a native node-set item, identified by geometry id, part id and node index, behind a
 * HandleRef. Every constructor creates the native item through ugPINVOKE and takes ownership,
 * while the IntPtr constructor accepts an existing pointer with whatever ownership the caller
 * states. Each property get or set forwards to a native call and then rethrows any exception the
 * native side left pending. Dispose deletes the native item only while this wrapper owns it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A utility container for storing information about a node in grid part nodeset
///  */
public class DataNodeSetItem : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native item; it is false for borrowed pointers and after
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;
  
  public DataNodeSetItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DataNodeSetItem obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  public static HandleRef swigRelease(DataNodeSetItem obj) {
    if (obj != null) {
      // Releasing a borrowed item throws, because there is no ownership to hand over.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose zero the handle without deleting, so the
      // caller gets a live pointer and becomes its owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~DataNodeSetItem() {
    // The finalizer still deletes an owned native item if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Because the handle is zeroed below, a second Dispose or a later finalizer run does
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataNodeSetItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Utility function to support simple "dump to console"
  /// </summary>
  public override string ToString()
  {
      return "geometryId=" + GeometryId + " - partId=" + PartId + " - nodeIndex=" + NodeIndex;
  }

/// <summary>
/// Creates an item with geometry id 0, part id 0, node index 0
/// </summary>
  public DataNodeSetItem() : this(ugPINVOKE.new_DataNodeSetItem__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Sets properties from the arguments to the constructor
/// </summary>
  public DataNodeSetItem(int geometryId, int partId, uint nodeIndex) : this(ugPINVOKE.new_DataNodeSetItem__SWIG_1(geometryId, partId, nodeIndex), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owned native item from the other item's handle.
  /// </summary>
  public DataNodeSetItem(DataNodeSetItem other) : this(ugPINVOKE.new_DataNodeSetItem__SWIG_2(DataNodeSetItem.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GeometryId {
    set {
      ugPINVOKE.DataNodeSetItem_GeometryId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.DataNodeSetItem_GeometryId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int PartId {
    set {
      ugPINVOKE.DataNodeSetItem_PartId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.DataNodeSetItem_PartId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint NodeIndex {
    set {
      ugPINVOKE.DataNodeSetItem_NodeIndex_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.DataNodeSetItem_NodeIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
