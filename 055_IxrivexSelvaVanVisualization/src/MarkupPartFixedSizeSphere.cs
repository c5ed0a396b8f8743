/*
 * Wraps a native fixed-size sphere markup part so managed code can create it, read and write its
 * center, color, pixel radius and subdivision count, and release it. Each wrapper keeps its own
 * handle to the derived native object, and the base class receives the upcast handle. Every native
 * call is followed by a check of visPINVOKE.SWIGPendingException, so a native error becomes a
 * managed exception right after that call. The ownership flag decides whether Dispose deletes the
 * native object: the allocating constructors set it, and swigRelease hands it away.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartFixedSizeSphere : MarkupPart {
  /// <summary>
  /// Native pointer to this derived object. Dispose resets it to a zero handle, and that is what
  /// turns a second Dispose into a no-op for the native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer rather than cPtr, because the native object seen as a
  /// MarkupPart may sit at a different address.
  /// </summary>
  public MarkupPartFixedSizeSphere(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartFixedSizeSphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartFixedSizeSphere obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupPartFixedSizeSphere obj) {
    if (obj != null) {
      // Only an owning wrapper can give up ownership. A second call, or a call on a non-owning
      // wrapper, throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose stops Dispose from deleting the native object. The
      // returned pointer stays valid for the new owner, while this wrapper's handle is zeroed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads disposing the same wrapper from deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartFixedSizeSphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs even when the handle was already zero, so repeated calls still reach
      // it.
      base.Dispose(disposing);
    }
  }

  public MarkupPartFixedSizeSphere() : this(visPINVOKE.new_MarkupPartFixedSizeSphere__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created with these values, and the wrapper owns it, so disposing the
  /// wrapper deletes the sphere.
  /// </summary>
  public MarkupPartFixedSizeSphere(Vec3d centerPosition, Color3f color, double radiusInPixels, uint numSubDivisions) : this(visPINVOKE.new_MarkupPartFixedSizeSphere__SWIG_1(Vec3d.getCPtr(centerPosition), Color3f.getCPtr(color), radiusInPixels, numSubDivisions), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MarkupPartFixedSizeSphere castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeSphere_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast means baseClass is not a fixed-size sphere, and null is
    // returned. Otherwise a new owning wrapper is made and addRef is called on it before it is
    // returned.
    MarkupPartFixedSizeSphere retValue = (cPtr == IntPtr.Zero) ? null : new MarkupPartFixedSizeSphere(cPtr, true);
      if (retValue != null) retValue.addRef();
      return retValue;
  }

  public Vec3d CenterPosition {
    set {
      visPINVOKE.MarkupPartFixedSizeSphere_CenterPosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeSphere_CenterPosition_get(swigCPtr);
      // Each read returns a new owning Vec3d wrapper, or null for a zero pointer. The wrapper is
      // built before the pending-exception check.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f Color {
    set {
      visPINVOKE.MarkupPartFixedSizeSphere_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeSphere_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double RadiusInPixels {
    set {
      visPINVOKE.MarkupPartFixedSizeSphere_RadiusInPixels_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.MarkupPartFixedSizeSphere_RadiusInPixels_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint NumberOfSubDivisions {
    set {
      visPINVOKE.MarkupPartFixedSizeSphere_NumberOfSubDivisions_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupPartFixedSizeSphere_NumberOfSubDivisions_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
