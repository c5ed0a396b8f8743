/*
 * Wraps a native marker line with a double position, a draw flag and a colour, reached from
 * OverlayPlot.MarkerLine as a non-owning view. Ownership, disposal and pending-exception handling
 * follow the same pattern as the other plot wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Plot2d {
public class MarkerLine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MarkerLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkerLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with an exception for a non-owning wrapper, such as the one returned by
  /// OverlayPlot.MarkerLine. An owning wrapper hands back its live pointer and ends up holding a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(MarkerLine obj) {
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

  ~MarkerLine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pltPINVOKE.delete_MarkerLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double Value {
    set {
      pltPINVOKE.MarkerLine_Value_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = pltPINVOKE.MarkerLine_Value_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool DrawLine {
    set {
      pltPINVOKE.MarkerLine_DrawLine_set(swigCPtr, value);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = pltPINVOKE.MarkerLine_DrawLine_get(swigCPtr);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f Color {
    set {
      pltPINVOKE.MarkerLine_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = pltPINVOKE.MarkerLine_Color_get(swigCPtr);
      // The colour wrapper owns what the native getter returned and deletes it on Dispose or
      // finalization. Null means the native call returned zero.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (pltPINVOKE.SWIGPendingException.Pending) throw pltPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
