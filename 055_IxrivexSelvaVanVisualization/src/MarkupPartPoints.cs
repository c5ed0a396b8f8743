/*
 * Wraps a native point-markup object for managed callers. Each instance keeps a HandleRef to the
 * native object as this type, alongside the upcast pointer its MarkupPart base receives. Every
 * method forwards to a visPINVOKE entry point, then throws the exception that SWIGPendingException
 * holds when one is pending. Instances come either from the constructors, which own the native
 * object, or from the static create and castFromBaseClass factories, which wrap a returned
 * pointer, turn zero into null and call addRef. Dispose and swigRelease share the swigCMemOwn flag
 * to decide whether the native delete runs.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartPoints : MarkupPart {
  /// <summary>
  /// Pointer to the native object as this derived type, kept apart from the upcast pointer handed
  /// to the base; Dispose resets it to a zero handle so later Dispose calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call while this class keeps the raw one;
  /// cMemoryOwn decides whether Dispose will call the native delete.
  /// </summary>
  public MarkupPartPoints(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartPoints_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartPoints obj) {
    // A null wrapper maps to a zero handle, so native calls taking this type receive a null
    // pointer instead of the wrapper throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The handle is captured first, then ownership is
  /// cleared so the Dispose call below skips the native delete, and the captured handle is
  /// returned. Throws when this wrapper does not own the object; a null argument gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(MarkupPartPoints obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Runs under a lock on the instance so two Dispose calls cannot both delete. The ownership
      // flag is cleared before delete_MarkupPartPoints and the handle is zeroed afterwards, so a
      // second Dispose, including the one inside swigRelease, skips this block; base.Dispose still
      // runs every time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartPoints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartPoints() : this(visPINVOKE.new_MarkupPartPoints__SWIG_0(), true) {
    // After each native call the pending-exception flag is checked; if the call left an exception
    // pending it is retrieved and thrown here, after the wrapper already exists.
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes colour, point size, visibility flag and eye lift factor to the native constructor in
  /// one call; the resulting wrapper owns the object.
  /// </summary>
  public MarkupPartPoints(Color3f color, float pointSize, bool alwaysVisible, float eyeLiftFactor) : this(visPINVOKE.new_MarkupPartPoints__SWIG_1(Color3f.getCPtr(color), pointSize, alwaysVisible, eyeLiftFactor), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Vec3d vertex) {
    visPINVOKE.MarkupPartPoints_add__SWIG_0(swigCPtr, Vec3d.getCPtr(vertex));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the whole array to the native add in one call instead of one call per vertex.
  /// </summary>
  public void add(Vec3dArr vertices) {
    visPINVOKE.MarkupPartPoints_add__SWIG_1(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    visPINVOKE.MarkupPartPoints_removeAll(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3dArr vertices() {
    // The array wrapper is created with ownership false, whereas the Color getter below wraps its
    // result with ownership true.
    Vec3dArr ret = new Vec3dArr(visPINVOKE.MarkupPartPoints_vertices(swigCPtr), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MarkupPartPoints castFromBaseClass(MarkupPart baseClass) {
    // The pending-exception check comes before wrapping, so a failed native cast creates no
    // wrapper; a zero pointer returns null. A non-null result is wrapped as owning and addRef is
    // called on it before it is returned.
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3dArr vertices, Color3f color, float pointSize, bool alwaysVisible, float eyeLiftFactor) {
    // The create overloads differ only in how many trailing arguments they pass; whatever is
    // omitted is left to the matching native create function. Each result is checked, nulled and
    // addRef'd exactly as in castFromBaseClass.
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_0(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), pointSize, alwaysVisible, eyeLiftFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3dArr vertices, Color3f color, float pointSize, bool alwaysVisible) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_1(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), pointSize, alwaysVisible);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3dArr vertices, Color3f color, float pointSize) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_2(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), pointSize);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3dArr vertices, Color3f color) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_3(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// These four overloads take a single vertex instead of an array and otherwise mirror the array
  /// overloads above.
  /// </summary>
  public static MarkupPartPoints create(Vec3d vertex, Color3f color, float pointSize, bool alwaysVisible, float eyeLiftFactor) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_4(Vec3d.getCPtr(vertex), Color3f.getCPtr(color), pointSize, alwaysVisible, eyeLiftFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3d vertex, Color3f color, float pointSize, bool alwaysVisible) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_5(Vec3d.getCPtr(vertex), Color3f.getCPtr(color), pointSize, alwaysVisible);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3d vertex, Color3f color, float pointSize) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_6(Vec3d.getCPtr(vertex), Color3f.getCPtr(color), pointSize);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartPoints create(Vec3d vertex, Color3f color) {
    IntPtr cPtr = visPINVOKE.MarkupPartPoints_create__SWIG_7(Vec3d.getCPtr(vertex), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartPoints ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartPoints(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Color3f Color { set {
      visPINVOKE.MarkupPartPoints_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the methods above, the pending-exception check runs after the wrapper is built; a
      // zero pointer gives null and a non-zero one is wrapped as owning, with no addRef.
      IntPtr cPtr = visPINVOKE.MarkupPartPoints_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// PointSize, AlwaysVisible and EyeLiftFactor keep no managed copy: each get and set goes
  /// straight to the native accessor, so a read always reflects the native object's current value.
  /// </summary>
  public float PointSize { set {
      visPINVOKE.MarkupPartPoints_PointSize_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartPoints_PointSize_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool AlwaysVisible { set {
      visPINVOKE.MarkupPartPoints_AlwaysVisible_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartPoints_AlwaysVisible_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor { set {
      visPINVOKE.MarkupPartPoints_EyeLiftFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartPoints_EyeLiftFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Count { get {
      // Read-only, fetched from the native object on every access as an unsigned count.
      uint ret = visPINVOKE.MarkupPartPoints_Count_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
