/*
 * Holds a collection of snapshots addressed by index. The collection can be loaded from or saved
 * to a file, added to, cleared one index at a time or all at once, and counted. It derives from
 * RefCountedObject: its constructor gives the base the pointer returned by Repository_SWIGUpcast
 * and keeps its own pointer for the calls here. A snapshot fetched by index comes back as a new
 * owned wrapper with addRef called on it, or as null.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class Repository : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer and the ownership flag. The swigCMemOwn used below is
  /// that inherited field.
  /// </summary>
  public Repository(IntPtr cPtr, bool cMemoryOwn) : base(repPINVOKE.Repository_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Repository obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Repository obj) {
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

  /// <summary>
  /// Deletes through the Repository entry point and clears the shared flag first. As a result, the
  /// flag is already false when base.Dispose runs inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          repPINVOKE.delete_Repository(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Repository() : this(repPINVOKE.new_Repository(), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool loadRepository(Str filename) {
    bool ret = repPINVOKE.Repository_loadRepository(swigCPtr, Str.getCPtr(filename));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool saveRepository(Str filename) {
    bool ret = repPINVOKE.Repository_saveRepository(swigCPtr, Str.getCPtr(filename));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Snapshot snapshot(uint index) {
    // The pending check comes before wrapping, so no wrapper is built when a native exception is
    // thrown.
    IntPtr cPtr = repPINVOKE.Repository_snapshot(swigCPtr, index);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    Snapshot ret = null;
    // A zero pointer from native code yields null, not an empty Snapshot.
    if (cPtr != IntPtr.Zero) {
      ret = new Snapshot(cPtr, true);
      // The wrapper is created as owning, and addRef is called on it before it is returned.
      ret.addRef();
    }
    return ret;
  }

  public void addSnapshot(Snapshot snapshot) {
    repPINVOKE.Repository_addSnapshot(swigCPtr, Snapshot.getCPtr(snapshot));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeSnapshot(uint index) {
    bool ret = repPINVOKE.Repository_removeSnapshot(swigCPtr, index);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllSnapshots() {
    repPINVOKE.Repository_removeAllSnapshots(swigCPtr);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only, so the count changes only through the add and remove calls.
  /// </summary>
  public uint SnapshotCount {
    get {
      uint ret = repPINVOKE.Repository_SnapshotCount_get(swigCPtr);
      if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
