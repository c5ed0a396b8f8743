/*
 * Wraps the native list of views reached through instance(). Views can be added, counted, fetched
 * by index, made current by object or index, located with indexOf, and removed by index, by object
 * or as the current one, each removal returning a native bool. For a view given by index or
 * object, or for the current view, a ViewInfo and a Selection can be fetched. Methods returning
 * View or Selection map a zero pointer to null and call addRef, whereas ViewInfo results are
 * wrapped as owned with no null check.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.App {

public class Views : RefCountedObject {
  /// <summary>
  /// Native pointer kept in a HandleRef so the wrapper stays alive during each native call; zeroed
  /// on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer from Views_SWIGUpcast, while this class keeps the given
  /// pointer for its own calls.
  /// </summary>
  public Views(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Views_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Views obj) {
  if (obj != null) return obj.swigCPtr;
  else return new HandleRef((object)null, IntPtr.Zero);
  }

  /// <summary>
  /// Refuses unless this wrapper owns the memory; clearing the flag before Dispose routes Dispose
  /// to the handle-zeroing path instead of the throwing one.
  /// </summary>
  public static HandleRef swigRelease(Views obj) {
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
  /// Under a lock, an owned nonzero handle clears the flag and throws MethodAccessException,
  /// skipping base disposal. An unowned handle is zeroed, so later calls are no-ops, before base
  /// disposal runs.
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
  /// A zero native pointer gives null; otherwise a new owning wrapper is returned after addRef.
  /// </summary>
  public static Views instance() {
    IntPtr cPtr = appPINVOKE.Views_instance();
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Views ret = (cPtr == IntPtr.Zero) ? null : new Views(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint count() {
    uint ret = appPINVOKE.Views_count(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.Visualization.View current() {
    IntPtr cPtr = appPINVOKE.Views_current(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.Visualization.View ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Visualization.View(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The returned ViewInfo owns its native object, so disposing or finalizing it calls
  /// delete_ViewInfo.
  /// </summary>
  public ViewInfo currentViewInfo() {
    ViewInfo ret = new ViewInfo(appPINVOKE.Views_currentViewInfo(swigCPtr), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer means no selection and gives null; otherwise a new Selection wrapper gets
  /// addRef before it is returned.
  /// </summary>
  public Selection currentViewSelection() {
    IntPtr cPtr = appPINVOKE.Views_currentViewSelection(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Selection ret = (cPtr == IntPtr.Zero) ? null : new Selection(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// A null view is passed to native code as a null pointer through View.getCPtr.
  /// </summary>
  public void setCurrent(Ixrivex.SelvaVan.Visualization.View view) {
    appPINVOKE.Views_setCurrent(swigCPtr, Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint currentIndex() {
    uint ret = appPINVOKE.Views_currentIndex(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentIndex(uint index) {
    appPINVOKE.Views_setCurrentIndex(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint indexOf(Ixrivex.SelvaVan.Visualization.View view) {
    uint ret = appPINVOKE.Views_indexOf(swigCPtr, Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.Visualization.View get(uint index) {
    IntPtr cPtr = appPINVOKE.Views_get(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.Visualization.View ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Visualization.View(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The two viewInfo overloads map to Views_viewInfo__SWIG_0 and __SWIG_1; both return an owned
  /// ViewInfo without checking for a zero pointer.
  /// </summary>
  public ViewInfo viewInfo(uint viewIndex) {
    ViewInfo ret = new ViewInfo(appPINVOKE.Views_viewInfo__SWIG_0(swigCPtr, viewIndex), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ViewInfo viewInfo(Ixrivex.SelvaVan.Visualization.View view) {
    ViewInfo ret = new ViewInfo(appPINVOKE.Views_viewInfo__SWIG_1(swigCPtr, Ixrivex.SelvaVan.Visualization.View.getCPtr(view)), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The viewSelection overloads follow the null-then-addRef pattern, so callers must handle null.
  /// </summary>
  public Selection viewSelection(uint viewIndex) {
    IntPtr cPtr = appPINVOKE.Views_viewSelection__SWIG_0(swigCPtr, viewIndex);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Selection ret = (cPtr == IntPtr.Zero) ? null : new Selection(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Selection viewSelection(Ixrivex.SelvaVan.Visualization.View view) {
    IntPtr cPtr = appPINVOKE.Views_viewSelection__SWIG_1(swigCPtr, Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Selection ret = (cPtr == IntPtr.Zero) ? null : new Selection(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The remove overloads and removeCurrent return the native bool unchanged.
  /// </summary>
  public bool remove(uint index) {
    bool ret = appPINVOKE.Views_remove__SWIG_0(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Ixrivex.SelvaVan.Visualization.View view) {
    bool ret = appPINVOKE.Views_remove__SWIG_1(swigCPtr, Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeCurrent() {
    bool ret = appPINVOKE.Views_removeCurrent(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer; otherwise it returns a new owning View
  /// wrapper after addRef.
  /// </summary>
  public Ixrivex.SelvaVan.Visualization.View add() {
    IntPtr cPtr = appPINVOKE.Views_add(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.Visualization.View ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Visualization.View(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
