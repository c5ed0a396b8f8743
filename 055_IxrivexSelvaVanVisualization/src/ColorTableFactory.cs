/*
 * Wraps a native colour table factory whose useful members are static. One member builds a colour
 * array for a named table and colour count, and the other resamples an existing array to a new
 * count. Unlike the ref-counted wrappers, it has its own finalizer and Dispose pattern.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class ColorTableFactory : IDisposable {
  /// <summary>
  /// Values cross to native code as int in declaration order, from NORMAL as 0 to COOL_TO_WARM as
  /// 13, so reordering the members changes which native table is chosen.
  /// </summary>
  public enum ColorTable {
    NORMAL,
    BLACK_WHITE,
    BLUE_RED,
    BLUE_GREEN,
    YELLOW_RED,
    GREEN_YELLOW_RED,
    RED_YELLOW,
    THERMAL_1,
    THERMAL_2,
    THERMAL_3,
    METAL_CASTING,
    VIRIDIS,
    TURBO,
    COOL_TO_WARM
  }

  public ColorTableFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorTableFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ColorTableFactory obj) {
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
  /// The finalizer passes false, while Dispose() passes true and suppresses finalization. Both
  /// paths delete the native object in the same way.
  /// </summary>
  ~ColorTableFactory() {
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
          visPINVOKE.delete_ColorTableFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Color3fArr colorTableArray(ColorTableFactory.ColorTable colorTable, uint colorCount) {
    // The returned array wrapper owns its memory, so the caller's wrapper is responsible for
    // deleting the native array.
    Color3fArr ret = new Color3fArr(visPINVOKE.ColorTableFactory_colorTableArray((int)colorTable, colorCount), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color3fArr interpolateColorArray(Color3fArr colorArray, uint targetColorCount) {
    // Also returns an owning wrapper. The input array is passed by handle and is only read, as far
    // as this call shows.
    Color3fArr ret = new Color3fArr(visPINVOKE.ColorTableFactory_interpolateColorArray(Color3fArr.getCPtr(colorArray), targetColorCount), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ColorTableFactory() : this(visPINVOKE.new_ColorTableFactory(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
}

}
