/*
 * Wraps a native background object, reached through a HandleRef, whose top and bottom colors are
 * set or read by forwarding each call to visPINVOKE and then rethrowing any exception the native
 * side left pending. An ownership flag decides whether Dispose, the finalizer and swigRelease
 * delete the native object or only drop the pointer. Wrappers built by the public constructors and
 * the static factories own their object. Each read of TopColor or BottomColor returns a new owning
 * Color3f wrapper.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class Background : IDisposable {
  /// <summary>
  /// Native pointer; reset to a zero handle once disposed, so any later Dispose finds nothing left
  /// to delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; cleared just before deletion
  /// and by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  public Background(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Background obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Background obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose keeps the native object alive while the wrapper lets go,
      // and the caller takes over the returned pointer. A wrapper that never owned the object
      // cannot hand it over, hence the exception above.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Background() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check mean repeated Dispose calls, or the finalizer running
    // after Dispose, delete the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_Background(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Every color component is fetched through the property, and each fetch is a separate native
    // call that makes a new wrapper. Byte values truncate, so a channel of 0.5 gives 127.5 and
    // prints as 127.
    return "Top: r=" + TopColor.R + ", g=" + TopColor.G + ", b=" + TopColor.B + " - Byte: [" + (int)(TopColor.R * 255) + ", " + (int)(TopColor.G * 255) + ", " + (int)(TopColor.B * 255) + "]" +
    " - Bottom: r=" + BottomColor.R + ", g=" + BottomColor.G + ", b=" + BottomColor.B + " - Byte: [" + (int)(BottomColor.R * 255) + ", " + (int)(BottomColor.G * 255) + ", " + (int)(BottomColor.B * 255) + "]";
  }

  public Background() : this(visPINVOKE.new_Background__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero pointer through getCPtr before it reaches the native copy
  /// constructor.
  /// </summary>
  public Background(Background other) : this(visPINVOKE.new_Background__SWIG_1(Background.getCPtr(other)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSingleColor(Color3f color) {
    visPINVOKE.Background_setSingleColor(swigCPtr, Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopAndBottomColor(Color3f topColor, Color3f bottomColor) {
    visPINVOKE.Background_setTopAndBottomColor(swigCPtr, Color3f.getCPtr(topColor), Color3f.getCPtr(bottomColor));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Background createSingleColor(Color3f color) {
    // The factory result is wrapped as owning, so disposing it deletes the native object.
    Background ret = new Background(visPINVOKE.Background_createSingleColor(Color3f.getCPtr(color)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Background createTopAndBottomColor(Color3f topColor, Color3f bottomColor) {
    Background ret = new Background(visPINVOKE.Background_createTopAndBottomColor(Color3f.getCPtr(topColor), Color3f.getCPtr(bottomColor)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color3f TopColor {
    get {
      IntPtr cPtr = visPINVOKE.Background_TopColor_get(swigCPtr);
      // A zero pointer yields null; any other pointer is wrapped as owning, so disposing the
      // returned color deletes the native color it points at.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f BottomColor {
    get {
      IntPtr cPtr = visPINVOKE.Background_BottomColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
