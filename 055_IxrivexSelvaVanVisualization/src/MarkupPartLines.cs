/*
 * Wraps a native line-markup object that holds vertices, added either as a pair of Vec3d or as a
 * Vec3dArr, along with color, width, visibility and eye-lift settings. Each call forwards through
 * visPINVOKE using the handle in swigCPtr and rethrows any error the native side left pending.
 * Objects come from the constructors, the create overloads or castFromBaseClass, and all of these
 * produce owning wrappers. Those from create and castFromBaseClass also receive addRef. Dispose
 * deletes the native object only while swigCMemOwn is set, and swigRelease hands that ownership to
 * the caller.
 */
namespace Ixrivex.SelvaVan.Visualization {
using System;
using System.Runtime.InteropServices;
public class MarkupPartLines : MarkupPart {
  /// <summary>
  /// Handle for this derived level. The base class keeps its own handle, taken from the upcast
  /// pointer. Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from MarkupPartLines_SWIGUpcast, while this level keeps the pointer
  /// it was given.
  /// </summary>
  public MarkupPartLines(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartLines_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing object without a separate
  /// check.
  /// </summary>
  public static HandleRef getCPtr(MarkupPartLines obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its object. Otherwise it captures the handle, then clears
  /// ownership so the following Dispose skips delete_MarkupPartLines, and returns the captured
  /// handle to the caller. Null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(MarkupPartLines obj) {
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
  /// Locked, and the native object is deleted only when the handle is non-zero and owned. The
  /// handle is zeroed either way, so repeated calls skip the delete. The base Dispose runs on every
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartLines(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartLines() : this(visPINVOKE.new_MarkupPartLines__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color is passed as a handle (zero when null), and the width, visibility flag and eye-lift
  /// factor are passed as values. Any native error is rethrown after the wrapper is already built.
  /// </summary>
  public MarkupPartLines(Color3f color, float lineWidth, bool alwaysVisible, float eyeLiftFactor) : this(visPINVOKE.new_MarkupPartLines__SWIG_1(Color3f.getCPtr(color), lineWidth, alwaysVisible, eyeLiftFactor), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends both vertex handles in one native call. A null Vec3d becomes a zero handle.
  /// </summary>
  public void add(Vec3d vertex1, Vec3d vertex2) {
    visPINVOKE.MarkupPartLines_add__SWIG_0(swigCPtr, Vec3d.getCPtr(vertex1), Vec3d.getCPtr(vertex2));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the whole array handle in a single native call.
  /// </summary>
  public void add(Vec3dArr vertices) {
    visPINVOKE.MarkupPartLines_add__SWIG_1(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    visPINVOKE.MarkupPartLines_removeAll(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3dArr wrapper is created with ownership false, so disposing it never deletes the native
  /// array.
  /// </summary>
  public Vec3dArr vertices() {
    Vec3dArr ret = new Vec3dArr(visPINVOKE.MarkupPartLines_vertices(swigCPtr), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base castFromBaseClass and returns the typed wrapper. A zero pointer from the native
  /// cast becomes null without addRef.
  /// </summary>
  public static new MarkupPartLines castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The eight create overloads split into four that take a Vec3dArr and four that take two
  /// vertices. Each shorter form drops trailing arguments, calls its own native entry point and
  /// sends nothing for the omitted values. A non-zero result is wrapped as owning and receives
  /// addRef.
  /// </summary>
  public static MarkupPartLines create(Vec3dArr vertices, Color3f color, float lineWidth, bool alwaysVisible, float eyeLiftFactor) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_0(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), lineWidth, alwaysVisible, eyeLiftFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3dArr vertices, Color3f color, float lineWidth, bool alwaysVisible) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_1(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), lineWidth, alwaysVisible);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3dArr vertices, Color3f color, float lineWidth) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_2(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), lineWidth);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3dArr vertices, Color3f color) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_3(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3d vertex1, Vec3d vertex2, Color3f color, float lineWidth, bool alwaysVisible, float eyeLiftFactor) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_4(Vec3d.getCPtr(vertex1), Vec3d.getCPtr(vertex2), Color3f.getCPtr(color), lineWidth, alwaysVisible, eyeLiftFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3d vertex1, Vec3d vertex2, Color3f color, float lineWidth, bool alwaysVisible) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_5(Vec3d.getCPtr(vertex1), Vec3d.getCPtr(vertex2), Color3f.getCPtr(color), lineWidth, alwaysVisible);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3d vertex1, Vec3d vertex2, Color3f color, float lineWidth) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_6(Vec3d.getCPtr(vertex1), Vec3d.getCPtr(vertex2), Color3f.getCPtr(color), lineWidth);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartLines create(Vec3d vertex1, Vec3d vertex2, Color3f color) {
    IntPtr cPtr = visPINVOKE.MarkupPartLines_create__SWIG_7(Vec3d.getCPtr(vertex1), Vec3d.getCPtr(vertex2), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartLines ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartLines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The getter wraps the returned pointer as an owning Color3f before checking for a pending
  /// native error, and it does not call addRef.
  /// </summary>
  public Color3f Color {
    set {
      visPINVOKE.MarkupPartLines_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartLines_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float LineWidth {
    set {
      visPINVOKE.MarkupPartLines_LineWidth_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartLines_LineWidth_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool AlwaysVisible {
    set {
      visPINVOKE.MarkupPartLines_AlwaysVisible_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartLines_AlwaysVisible_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor {
    set {
      visPINVOKE.MarkupPartLines_EyeLiftFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartLines_EyeLiftFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only and typed as uint. Any native error is rethrown before the value is returned.
  /// </summary>
  public uint Count {
    get {
      uint ret = visPINVOKE.MarkupPartLines_Count_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
