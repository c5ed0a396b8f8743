/*
 * Wraps a native markup part that describes a single arrow by position, direction, length in
 * pixels, color and a subdivision count. It can be created empty, created from the first four
 * values at once, or recovered from a MarkupPart by castFromBaseClass. Each setter passes a value
 * or handle to the native part and each getter reads it back. Vector and color results are wrapped
 * as new owning objects. Disposal follows the chain used by the other parts: this pointer first,
 * then MarkupPart, then its base.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartFixedSizeArrow : MarkupPart {
  /// <summary>
  /// Unconverted pointer used for the arrow-specific native calls below.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. Both wrappers are built before the calling constructor
  /// checks for a pending exception.
  /// </summary>
  public MarkupPartFixedSizeArrow(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartFixedSizeArrow_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartFixedSizeArrow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupPartFixedSizeArrow obj) {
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
  /// Clears the inherited ownership flag after deleting, so MarkupPart.Dispose, called last under
  /// the same re-entrant lock, only zeroes its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartFixedSizeArrow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartFixedSizeArrow() : this(visPINVOKE.new_MarkupPartFixedSizeArrow__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null position, direction or color reaches the native constructor as a zero handle.
  /// lengthInPixels is passed as given, with no check on this side.
  /// </summary>
  public MarkupPartFixedSizeArrow(Vec3d position, Vec3d direction, double lengthInPixels, Color3f color) : this(visPINVOKE.new_MarkupPartFixedSizeArrow__SWIG_1(Vec3d.getCPtr(position), Vec3d.getCPtr(direction), lengthInPixels, Color3f.getCPtr(color)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. Otherwise it returns an owning wrapper
  /// on which addRef has already been called.
  /// </summary>
  public static MarkupPartFixedSizeArrow castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeArrow_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartFixedSizeArrow ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartFixedSizeArrow(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Vec3d Position { set {
      visPINVOKE.MarkupPartFixedSizeArrow_Position_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    // Each get creates a new owning Vec3d, so two reads give two distinct wrappers. Direction
    // works the same way.
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeArrow_Position_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Direction { set {
      visPINVOKE.MarkupPartFixedSizeArrow_Direction_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeArrow_Direction_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A plain double, sent and read back with no conversion or range check in this wrapper.
  /// </summary>
  public double LengthInPixels { set {
      visPINVOKE.MarkupPartFixedSizeArrow_LengthInPixels_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.MarkupPartFixedSizeArrow_LengthInPixels_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a new owning Color3f, or null for a zero pointer.
  /// </summary>
  public Color3f Color { set {
      visPINVOKE.MarkupPartFixedSizeArrow_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeArrow_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned, so a negative count can't be passed without an explicit cast.
  /// </summary>
  public uint NumberOfSubDivisions { set {
      visPINVOKE.MarkupPartFixedSizeArrow_NumberOfSubDivisions_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupPartFixedSizeArrow_NumberOfSubDivisions_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
