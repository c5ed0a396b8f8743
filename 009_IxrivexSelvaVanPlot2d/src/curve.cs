/*
 * Wraps a native curve: a titled, coloured series of x/y double values with their per-axis minimum
 * and maximum. It uses the same scheme of native pointer plus ownership flag as the other plot
 * wrappers, so only an owning instance deletes the native curve. Curves taken from OverlayPlot are
 * non-owning, while the copy constructor makes an owning one. Every accessor makes one native call
 * and rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Plot2d {
public class Curve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the curve. Otherwise it clears ownership so the following
  /// Dispose only zeroes the handle, and returns the still-live pointer.
  /// </summary>
  public static HandleRef swigRelease(Curve obj) {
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

  ~Curve() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and idempotent. A non-owning curve, such as one returned by OverlayPlot.curve, only has
  /// its handle zeroed here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pltPINVOKE.delete_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new native curve from other through new_Curve and owns it. A null other passes a zero
  /// handle into that call.
  /// </summary>
  public Curve(Curve other) : this(pltPINVOKE.new_Curve(Curve.getCPtr(other)), true) {
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(DoubleArr xValues, DoubleArr yValues) {
    pltPINVOKE.Curve_setValues(swigCPtr, DoubleArr.getCPtr(xValues), DoubleArr.getCPtr(yValues));
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2d value(uint valueIndex) {
    // Unlike the other getters there is no zero-pointer check, so a Vec2d wrapper that owns the
    // returned pointer is always created.
    Vec2d ret = new Vec2d(pltPINVOKE.Curve_value(swigCPtr, valueIndex), true);
    if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color3f Color {
    set {
      pltPINVOKE.Curve_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.Curve_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ValueCount {
    get {
      uint ret = pltPINVOKE.Curve_ValueCount_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Title {
    set {
      pltPINVOKE.Curve_Title_set(swigCPtr, Str.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.Curve_Title_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DoubleArr XValues {
    get {
      IntPtr cPtr = pltPINVOKE.Curve_XValues_get(swigCPtr);
      // The returned array wrapper owns its native object and deletes it when disposed or
      // finalized. A zero pointer gives null.
      DoubleArr ret = (cPtr == IntPtr.Zero) ? null : new DoubleArr(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DoubleArr YValues {
    get {
      IntPtr cPtr = pltPINVOKE.Curve_YValues_get(swigCPtr);
      DoubleArr ret = (cPtr == IntPtr.Zero) ? null : new DoubleArr(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double XValuesMinimum {
    get {
      double ret = pltPINVOKE.Curve_XValuesMinimum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YValuesMinimum {
    get {
      double ret = pltPINVOKE.Curve_YValuesMinimum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double XValuesMaximum {
    get {
      double ret = pltPINVOKE.Curve_XValuesMaximum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YValuesMaximum {
    get {
      double ret = pltPINVOKE.Curve_YValuesMaximum_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
