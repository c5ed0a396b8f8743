/*
 * Base wrapper for native scalar mappers with a continuous domain, extended by the two mappers
 * shown alongside it. It adds virtual conversions between domain values and normalized positions,
 * tick value hints, above- and below-range colors, an UndefinedColor property and a Version value.
 * Each of these goes through visPINVOKE with a check for a pending native exception. Its Dispose
 * deletes only this level's owned pointer and then defers to ScalarMapper.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class ScalarMapperContinuousDomain : ScalarMapper {
  /// <summary>
  /// This level's native pointer, kept apart from the upcast pointer handed to ScalarMapper.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call. cMemoryOwn decides whether
  /// disposal deletes the native object.
  /// </summary>
  public ScalarMapperContinuousDomain(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ScalarMapperContinuousDomain_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarMapperContinuousDomain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives, then returns its handle. Throws
  /// if not owned.
  /// </summary>
  public static HandleRef swigRelease(ScalarMapperContinuousDomain obj) {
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
  /// Deletes only when owned, zeroes the pointer so a repeat Dispose skips this level, and then
  /// lets ScalarMapper release its part under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_ScalarMapperContinuousDomain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These virtuals call native code directly and do no override detection. Both subclasses
  /// override them to add routing to managed overrides.
  /// </summary>
  public virtual double normalizedValue(double domainValue) {
    double ret = visPINVOKE.ScalarMapperContinuousDomain_normalizedValue(swigCPtr, domainValue);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double domainValue(double normalizedPosition) {
    double ret = visPINVOKE.ScalarMapperContinuousDomain_domainValue(swigCPtr, normalizedPosition);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned DoubleArr owns the native array it wraps.
  /// </summary>
  public virtual DoubleArr tickValuesHint() {
    DoubleArr ret = new DoubleArr(visPINVOKE.ScalarMapperContinuousDomain_tickValuesHint(swigCPtr), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color goes across as its native pointer, and the boolean result comes straight from native
  /// code.
  /// </summary>
  public bool aboveRangeColor(Color4f color) {
    bool ret = visPINVOKE.ScalarMapperContinuousDomain_aboveRangeColor(swigCPtr, Color4f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAboveRangeColor(Color4f color) {
    visPINVOKE.ScalarMapperContinuousDomain_setAboveRangeColor(swigCPtr, Color4f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearAboveRangeColor() {
    visPINVOKE.ScalarMapperContinuousDomain_clearAboveRangeColor(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool belowRangeColor(Color4f color) {
    bool ret = visPINVOKE.ScalarMapperContinuousDomain_belowRangeColor(swigCPtr, Color4f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBelowRangeColor(Color4f color) {
    visPINVOKE.ScalarMapperContinuousDomain_setBelowRangeColor(swigCPtr, Color4f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearBelowRangeColor() {
    visPINVOKE.ScalarMapperContinuousDomain_clearBelowRangeColor(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native result gives null. Otherwise the new wrapper owns the pointer and gets addRef
  /// before being returned.
  /// </summary>
  public new static ScalarMapperContinuousDomain castFromBaseClass(ScalarMapper baseClass) {
    IntPtr cPtr = visPINVOKE.ScalarMapperContinuousDomain_castFromBaseClass(ScalarMapper.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    ScalarMapperContinuousDomain ret = (cPtr == IntPtr.Zero) ? null : new ScalarMapperContinuousDomain(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint Version {
    get {
      uint ret = visPINVOKE.ScalarMapperContinuousDomain_Version_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends value as its native pointer. The getter returns null for a zero pointer,
  /// otherwise a new Color4f that owns the pointer.
  /// </summary>
  public Color4f UndefinedColor {
    set {
      visPINVOKE.ScalarMapperContinuousDomain_UndefinedColor_set(swigCPtr, Color4f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.ScalarMapperContinuousDomain_UndefinedColor_get(swigCPtr);
      Color4f ret = (cPtr == IntPtr.Zero) ? null : new Color4f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
