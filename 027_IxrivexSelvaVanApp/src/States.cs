/*
 * Wraps the native collection of data states reached through instance(). It reports the count,
 * gives the current DataState and its StateInfo, and changes the current position by index or
 * replaces the current info. It also looks up a StateInfo by index or by a wildcard string. Every
 * method passes the stored handle to an appPINVOKE function and rethrows any pending native
 * exception. current() maps a zero pointer to null and calls addRef on a new wrapper, while the
 * StateInfo getters wrap the returned pointer as owned without a null check.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.App {

public class States : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer from States_SWIGUpcast; this class keeps the given pointer for
  /// its own native calls.
  /// </summary>
  public States(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.States_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(States obj) {
  if (obj != null) return obj.swigCPtr;
  else return new HandleRef((object)null, IntPtr.Zero);
  }

  /// <summary>
  /// Only an owning wrapper can release; clearing the flag first makes the following Dispose zero
  /// the handle instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(States obj) {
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
  /// Under a lock, an owned nonzero handle causes MethodAccessException after the flag is cleared,
  /// and base disposal is skipped. An unowned handle is zeroed, so repeated calls do nothing, and
  /// then the base disposes.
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
  /// Returns null for a zero native pointer; otherwise it returns a new owning wrapper on which
  /// addRef has been called.
  /// </summary>
  public static States instance() {
    IntPtr cPtr = appPINVOKE.States_instance();
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    States ret = (cPtr == IntPtr.Zero) ? null : new States(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint count() {
    uint ret = appPINVOKE.States_count(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.DataState current() {
    IntPtr cPtr = appPINVOKE.States_current(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.UnstructGrid.DataState ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.UnstructGrid.DataState(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The pointer is wrapped as owned without a null check or addRef.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.StateInfo currentInfo() {
    Ixrivex.SelvaVan.UnstructGrid.StateInfo ret = new Ixrivex.SelvaVan.UnstructGrid.StateInfo(appPINVOKE.States_currentInfo(swigCPtr), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentInfo(Ixrivex.SelvaVan.UnstructGrid.StateInfo info) {
    appPINVOKE.States_setCurrentInfo(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.StateInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint currentIndex() {
    uint ret = appPINVOKE.States_currentIndex(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentIndex(uint index) {
    appPINVOKE.States_setCurrentIndex(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint indexOf(Ixrivex.SelvaVan.UnstructGrid.StateInfo info) {
    uint ret = appPINVOKE.States_indexOf(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.StateInfo.getCPtr(info));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.UnstructGrid.StateInfo info(uint index) {
    Ixrivex.SelvaVan.UnstructGrid.StateInfo ret = new Ixrivex.SelvaVan.UnstructGrid.StateInfo(appPINVOKE.States_info__SWIG_0(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload maps to States_info__SWIG_1; C# picks it over the uint overload by argument
  /// type, so a Str wildcard and an index never collide.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.StateInfo info(Str wildcard) {
    Ixrivex.SelvaVan.UnstructGrid.StateInfo ret = new Ixrivex.SelvaVan.UnstructGrid.StateInfo(appPINVOKE.States_info__SWIG_1(swigCPtr, Str.getCPtr(wildcard)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
