/*
 * Wraps a native plane locator that derives from MarkupModel. The wrapper keeps its own typed
 * pointer while the base holds the upcast pointer, and both are released through the shared
 * Dispose chain. A locator is built from a View, configured with setup(point, normal), driven by
 * three plane-navigation mouse handlers, and styled through colour, opacity, extent and visibility
 * properties. Every call forwards to visPINVOKE and then rethrows any pending native exception.
 * Vector and colour getters return new owning wrappers, or null when the native side returns a
 * zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class PlaneLocator : MarkupModel {
  /// <summary>
  /// Typed pointer used for the PlaneLocator-specific native calls. It is kept separately from the
  /// upcast pointer handed to the base constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the ownership flag, and the swigCMemOwn used in this class is
  /// the inherited field, so ownership is tracked in one place for both levels.
  /// </summary>
  public PlaneLocator(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.PlaneLocator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PlaneLocator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it requires ownership, clears it, disposes without deleting,
  /// and returns the PlaneLocator-typed handle rather than the upcast one.
  /// </summary>
  public static HandleRef swigRelease(PlaneLocator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes through delete_PlaneLocator while still owning, clearing the inherited flag first so
  /// that base.Dispose sees the object as not owned. base.Dispose runs on every call, even when
  /// this handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_PlaneLocator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native locator bound to the native pointer of the given view.
  /// </summary>
  public PlaneLocator(View view) : this(visPINVOKE.new_PlaneLocator(View.getCPtr(view)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointers of point and normal are passed, and this wrapper keeps no reference
  /// to either Vec3d.
  /// </summary>
  public void setup(Vec3d point, Vec3d normal) {
    visPINVOKE.PlaneLocator_setup(swigCPtr, Vec3d.getCPtr(point), Vec3d.getCPtr(normal));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the press handler receives a rotation point; the move and release handlers take just the
  /// mouse event.
  /// </summary>
  public void planeNavigationOnMousePressEvent(MouseEvent mouseEvent, Vec3d rotationPoint) {
    visPINVOKE.PlaneLocator_planeNavigationOnMousePressEvent(swigCPtr, MouseEvent.getCPtr(mouseEvent), Vec3d.getCPtr(rotationPoint));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void planeNavigationOnMouseMoveEvent(MouseEvent mouseEvent) {
    visPINVOKE.PlaneLocator_planeNavigationOnMouseMoveEvent(swigCPtr, MouseEvent.getCPtr(mouseEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void planeNavigationOnMouseReleaseEvent(MouseEvent mouseEvent) {
    visPINVOKE.PlaneLocator_planeNavigationOnMouseReleaseEvent(swigCPtr, MouseEvent.getCPtr(mouseEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter passes the Vec3d by pointer. The getter wraps the returned pointer in a new Vec3d
  /// created with ownership true, so each read yields a separate object.
  /// </summary>
  public Vec3d Point {
    set {
      visPINVOKE.PlaneLocator_Point_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.PlaneLocator_Point_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This property has no setter; setup is the shown way to supply a normal.
  /// </summary>
  public Vec3d Normal {
    get {
      IntPtr cPtr = visPINVOKE.PlaneLocator_Normal_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double MaximumExtent {
    set {
      visPINVOKE.PlaneLocator_MaximumExtent_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.PlaneLocator_MaximumExtent_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f PlaneColor {
    set {
      visPINVOKE.PlaneLocator_PlaneColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.PlaneLocator_PlaneColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The float is passed to the native side unchanged, with no clamping on the managed side.
  /// </summary>
  public float PlaneOpacity {
    set {
      visPINVOKE.PlaneLocator_PlaneOpacity_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.PlaneLocator_PlaneOpacity_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f CenterPointColor {
    set {
      visPINVOKE.PlaneLocator_CenterPointColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.PlaneLocator_CenterPointColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f ArrowColor {
    set {
      visPINVOKE.PlaneLocator_ArrowColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.PlaneLocator_ArrowColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The surface and border visibility flags are set through separate native calls, so each can be
  /// toggled on its own.
  /// </summary>
  public bool SurfaceVisible {
    set {
      visPINVOKE.PlaneLocator_SurfaceVisible_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.PlaneLocator_SurfaceVisible_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool BorderVisible {
    set {
      visPINVOKE.PlaneLocator_BorderVisible_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.PlaneLocator_BorderVisible_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
