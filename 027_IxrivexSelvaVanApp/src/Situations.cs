/*
 * Gives managed access to a native collection of situations reached through the static instance()
 * accessor. Situations can be added, removed, counted, looked up by index or by object, and have
 * their folder, name and description updated. A recovery folder can be set, and a recovery
 * situation can be checked for, saved, removed, captured or loaded; captureCurrent also returns a
 * situation. Every call forwards the stored handle to an appPINVOKE function and rethrows any
 * pending native exception before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.App {

public class Situations : RefCountedObject {
  /// <summary>
  /// Native pointer for this object, held in a HandleRef so the wrapper stays reachable during each
  /// native call; zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer from Situations_SWIGUpcast, while this class keeps the given
  /// pointer for its own calls.
  /// </summary>
  public Situations(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Situations_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Situations obj) {
  if (obj != null) return obj.swigCPtr;
  else return new HandleRef((object)null, IntPtr.Zero);
  }

  /// <summary>
  /// Refuses unless this wrapper owns the memory. The flag is cleared before Dispose so that
  /// Dispose only zeroes the handle instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(Situations obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef((object)null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Under a lock, an owned nonzero handle makes this clear the flag and throw
  /// MethodAccessException, leaving the handle and skipping base disposal. An unowned handle is
  /// zeroed, making repeat calls no-ops, and the base class then disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer from the native accessor yields null. Otherwise, each call builds a new wrapper
  /// marked as owner and calls addRef on it before returning.
  /// </summary>
  public static Situations instance() {
    IntPtr cPtr = appPINVOKE.Situations_instance();
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Situations ret = (cPtr == IntPtr.Zero) ? null : new Situations(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// A null situation is passed to native code as a null pointer via getCPtr.
  /// </summary>
  public void add(Ixrivex.SelvaVan.UnstructGrid.Situation situation) {
    appPINVOKE.Situations_add(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.Situation.getCPtr(situation));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(uint index) {
    appPINVOKE.Situations_remove(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    appPINVOKE.Situations_removeAll(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint situationsCount() {
    uint ret = appPINVOKE.Situations_situationsCount(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern: a zero pointer becomes null, and otherwise a new owning wrapper gets
  /// addRef, so callers must handle a null result.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.Situation situation(uint index) {
    IntPtr cPtr = appPINVOKE.Situations_situation(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.Situation ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.Situation(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint situationIndex(Ixrivex.SelvaVan.UnstructGrid.Situation situation) {
    uint ret = appPINVOKE.Situations_situationIndex(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.Situation.getCPtr(situation));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three strings are passed by handle through Str.getCPtr, so a null Str reaches native code
  /// as a null pointer; the bool result comes straight from native code.
  /// </summary>
  public bool updateSituationInfo(uint index, Str situationFolder, Str newName, Str newDesc) {
    bool ret = appPINVOKE.Situations_updateSituationInfo(swigCPtr, index, Str.getCPtr(situationFolder), Str.getCPtr(newName), Str.getCPtr(newDesc));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRecoveryFolder(Str folder) {
    appPINVOKE.Situations_setRecoveryFolder(swigCPtr, Str.getCPtr(folder));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool recoverySituationExists() {
    bool ret = appPINVOKE.Situations_recoverySituationExists(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void saveRecovery() {
    appPINVOKE.Situations_saveRecovery(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeRecovery() {
    appPINVOKE.Situations_removeRecovery(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the capture and load methods maps a zero native pointer to null and otherwise returns
  /// a new owning Situation wrapper after calling addRef.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.Situation captureRecovery() {
    IntPtr cPtr = appPINVOKE.Situations_captureRecovery(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.Situation ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.Situation(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.Situation captureCurrent() {
    IntPtr cPtr = appPINVOKE.Situations_captureCurrent(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.Situation ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.Situation(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.Situation loadRecovery() {
    IntPtr cPtr = appPINVOKE.Situations_loadRecovery(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.Situation ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.Situation(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
