/*
 * Wraps a native markup part holding a list of arrows that share one color, each arrow given by a
 * start and an end position. Arrows can be added one at a time or from two position arrays,
 * replaced or removed by index, or cleared. Positions are read back by index as new owning Vec3d
 * wrappers. castFromBaseClass and create return owning wrappers on which addRef has been called,
 * or null when the native call yields a zero pointer. Disposal deletes through this class's
 * pointer, then passes on to MarkupPart and its base in turn.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartArrows : MarkupPart {
  /// <summary>
  /// Pointer to the arrows part itself. MarkupPart and its base hold upcast forms of it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts for the MarkupPart constructor, which upcasts again for its own base, while this class
  /// keeps cPtr unconverted.
  /// </summary>
  public MarkupPartArrows(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartArrows_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartArrows obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupPartArrows obj) {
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
  /// Uses the same order as MarkupPart: delete through this pointer, clear the shared flag, then
  /// let each base zero its own handle. C# locks are re-entrant, so the nested base calls under the
  /// same lock on this don't block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartArrows(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Appends the native arrow count to the base label. For example, with three arrows and Type
  /// reporting ARROWS, this gives PartType: ARROWS - Arrow count=3.
  /// </summary>
  public override string ToString() {
    return base.ToString() + " - Arrow count="+Count;
  }

  public MarkupPartArrows() : this(visPINVOKE.new_MarkupPartArrows__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null color is passed to the native constructor as a zero handle by getCPtr.
  /// </summary>
  public MarkupPartArrows(Color3f color) : this(visPINVOKE.new_MarkupPartArrows__SWIG_1(Color3f.getCPtr(color)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result as owning with no zero check, so this method never returns null. endPosition
  /// behaves the same way.
  /// </summary>
  public Vec3d startPosition(uint index) {
    Vec3d ret = new Vec3d(visPINVOKE.MarkupPartArrows_startPosition(swigCPtr, index), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d endPosition(uint index) {
    Vec3d ret = new Vec3d(visPINVOKE.MarkupPartArrows_endPosition(swigCPtr, index), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(Vec3d startPosition, Vec3d endPosition) {
    visPINVOKE.MarkupPartArrows_add__SWIG_0(swigCPtr, Vec3d.getCPtr(startPosition), Vec3d.getCPtr(endPosition));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds from two arrays in a single native call instead of one call per arrow.
  /// </summary>
  public void add(Vec3dArr startPositions, Vec3dArr endPositions) {
    visPINVOKE.MarkupPartArrows_add__SWIG_1(swigCPtr, Vec3dArr.getCPtr(startPositions), Vec3dArr.getCPtr(endPositions));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(uint index, Vec3d startPosition, Vec3d endPosition) {
    visPINVOKE.MarkupPartArrows_set(swigCPtr, index, Vec3d.getCPtr(startPosition), Vec3d.getCPtr(endPosition));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(uint index) {
    visPINVOKE.MarkupPartArrows_remove(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    visPINVOKE.MarkupPartArrows_removeAll(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending exception is checked before wrapping, so no wrapper is created if the native cast
  /// reported an error. A zero pointer returns null and skips addRef.
  /// </summary>
  public static MarkupPartArrows castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartArrows_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartArrows ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartArrows(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Builds a one-arrow part natively. As in castFromBaseClass, the result is wrapped as owning and
  /// addRef is called on it when it is not null.
  /// </summary>
  public static MarkupPartArrows create(Vec3d startPosition, Vec3d endPosition, Color3f color) {
    IntPtr cPtr = visPINVOKE.MarkupPartArrows_create(Vec3d.getCPtr(startPosition), Vec3d.getCPtr(endPosition), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartArrows ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartArrows(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The getter wraps the returned pointer as a new owning Color3f, or returns null for zero. The
  /// setter sends a zero handle for null.
  /// </summary>
  public Color3f Color { set {
      visPINVOKE.MarkupPartArrows_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartArrows_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The same native count that ToString appends to its label.
  /// </summary>
  public uint Count { get {
        uint ret = visPINVOKE.MarkupPartArrows_Count_get(swigCPtr);
        if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    } 
  }

}

}
