/*
 * Wraps a native axis-settings object so managed code can read and change axis ranges, titles,
 * colours, grid lines and log scaling through the pltPINVOKE entry points. Each wrapper holds a
 * raw native pointer and a flag saying whether it owns that object. Only an owning wrapper deletes
 * the native object, on Dispose or finalization, and swigRelease hands ownership back to native
 * code. Every property and method makes one native call on the stored pointer and then rethrows
 * any exception the native layer left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Plot2d {
public class AxisSettings : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as the HandleRef wrapper, which keeps the managed
  /// wrapper from being collected while a native call using it is still running. It is reset to
  /// zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Cleared before the delete and by
  /// swigRelease, so no path can delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes over an existing native pointer. cMemoryOwn decides whether Dispose or the finalizer
  /// will later call delete_AxisSettings on it.
  /// </summary>
  public AxisSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero HandleRef for a null wrapper, so callers can pass null straight into a native
  /// call without checking first.
  /// </summary>
  public static HandleRef getCPtr(AxisSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper: it throws if this wrapper doesn't own the object,
  /// otherwise it clears the flag before Dispose so Dispose only zeroes the handle and does not
  /// delete. The returned pointer stays live, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(AxisSettings obj) {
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
  /// The finalizer still runs the delete for an owned object that was never disposed.
  /// </summary>
  ~AxisSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the wrapper. The zero-handle check makes a second call do nothing, and
  /// the handle is zeroed whether or not the object was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pltPINVOKE.delete_AxisSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void setXAxisRange(double min, double max) {
    pltPINVOKE.AxisSettings_setXAxisRange(swigCPtr, min, max);
    // The native call records a failure rather than throwing through the native boundary. This
    // check turns it into a managed exception before the caller continues.
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setYAxisRange(double min, double max) {
    pltPINVOKE.AxisSettings_setYAxisRange(swigCPtr, min, max);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public void forceRangeUpdate() {
    pltPINVOKE.AxisSettings_forceRangeUpdate(swigCPtr);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UseAutoRange {
    set {
      pltPINVOKE.AxisSettings_UseAutoRange_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.AxisSettings_UseAutoRange_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f AxisColor {
    set {
      pltPINVOKE.AxisSettings_AxisColor_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.AxisSettings_AxisColor_get(swigCPtr);
      // The returned colour wrapper owns its native object, so disposing or finalizing it deletes
      // that object. A zero pointer gives null.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str XAxisTitle {
    set {
      pltPINVOKE.AxisSettings_XAxisTitle_set(swigCPtr, Str.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.AxisSettings_XAxisTitle_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str YAxisTitle {
    set {
      pltPINVOKE.AxisSettings_YAxisTitle_set(swigCPtr, Str.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.AxisSettings_YAxisTitle_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawGridLines {
    set {
      pltPINVOKE.AxisSettings_DrawGridLines_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.AxisSettings_DrawGridLines_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ShowRangeInTitle {
    set {
      pltPINVOKE.AxisSettings_ShowRangeInTitle_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.AxisSettings_ShowRangeInTitle_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f GridLinesColor {
    set {
      pltPINVOKE.AxisSettings_GridLinesColor_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.AxisSettings_GridLinesColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only. The range limits can only be changed through setXAxisRange and setYAxisRange, and
  /// each of those passes both ends in a single call.
  /// </summary>
  public double XAxisRangeMinimum {
    get {
      double ret = pltPINVOKE.AxisSettings_XAxisRangeMinimum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YAxisRangeMinimum {
    get {
      double ret = pltPINVOKE.AxisSettings_YAxisRangeMinimum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double XAxisRangeMaximum {
    get {
      double ret = pltPINVOKE.AxisSettings_XAxisRangeMaximum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YAxisRangeMaximum {
    get {
      double ret = pltPINVOKE.AxisSettings_YAxisRangeMaximum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool XAxisUseLogarithmicScale {
    set {
      pltPINVOKE.AxisSettings_XAxisUseLogarithmicScale_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.AxisSettings_XAxisUseLogarithmicScale_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool YAxisUseLogarithmicScale {
    set {
      pltPINVOKE.AxisSettings_YAxisUseLogarithmicScale_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.AxisSettings_YAxisUseLogarithmicScale_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
}
