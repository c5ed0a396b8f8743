/*
 * Wraps a native plot collection so managed code can count, find, fetch, add and remove overlay
 * plots, and attach history or length curves to a plot chosen by index. Each method that calls
 * native code passes the held pointer to a matching appPINVOKE function, then rethrows any error
 * that appPINVOKE.SWIGPendingException reports. Plot wrappers returned here own their pointer and
 * get addRef, while curve wrappers own nothing.
 */
namespace Ixrivex.SelvaVan.App {



using System;
using System.Runtime.InteropServices;

public class Plots : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Plots_SWIGUpcast, while swigCPtr keeps it as
  /// passed; the HandleRef keeps this wrapper reachable during each native call that uses it.
  /// </summary>
  public Plots(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Plots_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Plots obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Plots obj) {
    if (obj != null) {
      // Only an owning wrapper may hand off its pointer. The flag is cleared before Dispose so
      // that Dispose zeroes the handle instead of throwing, and the copy captured beforehand is
      // what the caller gets back.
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper clears its flag and throws here, which skips both the handle reset and
        // base.Dispose; a second call then finds the flag false and completes the reset.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static Plots instance() {
    IntPtr cPtr = appPINVOKE.Plots_instance();
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null; otherwise the wrapper owns the pointer and addRef is called, so
    // each successful call adds one reference.
    Plots ret = (cPtr == IntPtr.Zero) ? null : new Plots(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint count() {
    uint ret = appPINVOKE.Plots_count(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint index(Ixrivex.SelvaVan.Plot2d.OverlayPlot plot) {
    uint ret = appPINVOKE.Plots_index(swigCPtr, Ixrivex.SelvaVan.Plot2d.OverlayPlot.getCPtr(plot));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.Plot2d.OverlayPlot get(uint index) {
    IntPtr cPtr = appPINVOKE.Plots_get(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.Plot2d.OverlayPlot ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Plot2d.OverlayPlot(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Ixrivex.SelvaVan.Plot2d.OverlayPlot add() {
    IntPtr cPtr = appPINVOKE.Plots_add__SWIG_0(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.Plot2d.OverlayPlot ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Plot2d.OverlayPlot(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void add(Ixrivex.SelvaVan.Plot2d.OverlayPlot plot) {
    // getCPtr turns a null plot into a zero handle, so a null argument reaches native code as a
    // zero pointer rather than failing in managed code.
    appPINVOKE.Plots_add__SWIG_1(swigCPtr, Ixrivex.SelvaVan.Plot2d.OverlayPlot.getCPtr(plot));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ixrivex.SelvaVan.Plot2d.Curve addHistoryCurve(uint plotIndex, Ixrivex.SelvaVan.UnstructGrid.HitItem hitItem, Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel model, int scalarId) {
    IntPtr cPtr = appPINVOKE.Plots_addHistoryCurve(swigCPtr, plotIndex, Ixrivex.SelvaVan.UnstructGrid.HitItem.getCPtr(hitItem), Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel.getCPtr(model), scalarId);
    // Curves are wrapped without ownership and without addRef. The wrapper is built before the
    // pending-exception check, so on a native error it is dropped and the exception is thrown
    // instead.
    Ixrivex.SelvaVan.Plot2d.Curve ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Plot2d.Curve(cPtr, false);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.Plot2d.Curve addLengthCurve(uint plotIndex, Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel model, Vec3dArr pathPoints) {
    IntPtr cPtr = appPINVOKE.Plots_addLengthCurve__SWIG_0(swigCPtr, plotIndex, Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel.getCPtr(model), Vec3dArr.getCPtr(pathPoints));
    Ixrivex.SelvaVan.Plot2d.Curve ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Plot2d.Curve(cPtr, false);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Ixrivex.SelvaVan.Plot2d.Curve addLengthCurve(uint plotIndex, Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel model) {
    IntPtr cPtr = appPINVOKE.Plots_addLengthCurve__SWIG_1(swigCPtr, plotIndex, Ixrivex.SelvaVan.UnstructGrid.UnstructGridModel.getCPtr(model));
    Ixrivex.SelvaVan.Plot2d.Curve ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Plot2d.Curve(cPtr, false);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(uint index) {
    bool ret = appPINVOKE.Plots_remove(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAll() {
    appPINVOKE.Plots_removeAll(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
