/*
 * Builds 2D overlay plots from a property set collection and a VTFx data source. The constructor
 * binds both inputs to one native applier that this wrapper owns. PlotCount and createOverlayPlot
 * then read from that applier. Each plot returned is a new wrapper that owns its pointer and has
 * addRef called on it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class PropertyApplierPlot2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyApplierPlot2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertyApplierPlot2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PropertyApplierPlot2d obj) {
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

  ~PropertyApplierPlot2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle makes repeat calls and the finalizer no-ops. The native delete happens only
      // while the object is owned.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_PropertyApplierPlot2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PropertyApplierPlot2d(PropertySetCollection propSetCollection, DataSourceVTFx dataSource) : this(ugPINVOKE.new_PropertyApplierPlot2d(PropertySetCollection.getCPtr(propSetCollection), DataSourceVTFx.getCPtr(dataSource)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ixrivex.SelvaVan.Plot2d.OverlayPlot createOverlayPlot(uint plotIndex, Ixrivex.SelvaVan.Visualization.Font font) {
    // plotIndex is passed as is, and nothing here checks it against PlotCount.
    IntPtr cPtr = ugPINVOKE.PropertyApplierPlot2d_createOverlayPlot(swigCPtr, plotIndex, Ixrivex.SelvaVan.Visualization.Font.getCPtr(font));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    Ixrivex.SelvaVan.Plot2d.OverlayPlot ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Plot2d.OverlayPlot(cPtr, true);
    // Same pattern as PartSettingsIterator.next: a zero pointer gives null, and otherwise the
    // wrapper takes ownership and addRef is called.
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint PlotCount {
    get {
      // The count is read from native code on each access and never stored.
      uint ret = ugPINVOKE.PropertyApplierPlot2d_PlotCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
