/*
 * Wraps a native triangle markup part whose vertices are added three Vec3d at a time or from an
 * array, cleared by removeAll and read back through vertices. Colour, opacity, polygon offset
 * factor, eye lift factor and lighting are read and written straight through to the native object.
 * Ownership follows the shared pattern: constructors own the native object, the static create and
 * castFromBaseClass factories wrap a returned pointer and call addRef, and Dispose deletes only
 * while swigCMemOwn is still set.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartTriangles : MarkupPart {
  /// <summary>
  /// Derived-type pointer kept apart from the upcast one given to the base; zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is stored through the base and later decides whether Dispose calls
  /// delete_MarkupPartTriangles.
  /// </summary>
  public MarkupPartTriangles(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartTriangles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartTriangles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives, then returns its handle to the
  /// caller; throws when the memory was not owned, and a null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(MarkupPartTriangles obj) {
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
      // The lock and the order of clearing the flag, deleting and zeroing the handle make a second
      // Dispose skip the delete; base.Dispose runs on every call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartTriangles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartTriangles() : this(visPINVOKE.new_MarkupPartTriangles__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets colour, opacity, polygon offset and eye lift factor in one native call; Lighting has no
  /// constructor argument and is set only through its property.
  /// </summary>
  public MarkupPartTriangles(Color3f color, float opacity, float polygonOffsetFactor, float eyeLiftFactor) : this(visPINVOKE.new_MarkupPartTriangles__SWIG_1(Color3f.getCPtr(color), opacity, polygonOffsetFactor, eyeLiftFactor), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three corners go to the native add in one call, so a triangle is never passed one vertex
  /// at a time.
  /// </summary>
  public void add(Vec3d vertex1, Vec3d vertex2, Vec3d vertex3) {
    visPINVOKE.MarkupPartTriangles_add__SWIG_0(swigCPtr, Vec3d.getCPtr(vertex1), Vec3d.getCPtr(vertex2), Vec3d.getCPtr(vertex3));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the whole array in one native call instead of calling add per triangle.
  /// </summary>
  public void add(Vec3dArr vertices) {
    visPINVOKE.MarkupPartTriangles_add__SWIG_1(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    visPINVOKE.MarkupPartTriangles_removeAll(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3dArr vertices() {
    // Wrapped with ownership false, unlike the Color getter's result, which is wrapped as owning.
    Vec3dArr ret = new Vec3dArr(visPINVOKE.MarkupPartTriangles_vertices(swigCPtr), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MarkupPartTriangles castFromBaseClass(MarkupPart baseClass) {
    // Checks for a pending exception before wrapping, returns null for a zero pointer, and
    // otherwise wraps as owning and calls addRef.
    IntPtr cPtr = visPINVOKE.MarkupPartTriangles_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartTriangles ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The overloads differ only in trailing arguments; omitted ones are left to the matching native
  /// create function, and each result is handled as in castFromBaseClass.
  /// </summary>
  public static MarkupPartTriangles create(Vec3dArr vertices, Color3f color, float opacity, float polygonOffsetFactor, float eyeLiftFactor) {
    IntPtr cPtr = visPINVOKE.MarkupPartTriangles_create__SWIG_0(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), opacity, polygonOffsetFactor, eyeLiftFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartTriangles ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartTriangles create(Vec3dArr vertices, Color3f color, float opacity, float polygonOffsetFactor) {
    IntPtr cPtr = visPINVOKE.MarkupPartTriangles_create__SWIG_1(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), opacity, polygonOffsetFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartTriangles ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartTriangles create(Vec3dArr vertices, Color3f color, float opacity) {
    IntPtr cPtr = visPINVOKE.MarkupPartTriangles_create__SWIG_2(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color), opacity);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartTriangles ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static MarkupPartTriangles create(Vec3dArr vertices, Color3f color) {
    IntPtr cPtr = visPINVOKE.MarkupPartTriangles_create__SWIG_3(Vec3dArr.getCPtr(vertices), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartTriangles ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Color3f Color { set {
      visPINVOKE.MarkupPartTriangles_Color_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Here the exception check follows wrapper creation; zero yields null, otherwise an owning
      // Color3f without addRef.
      IntPtr cPtr = visPINVOKE.MarkupPartTriangles_Color_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Opacity, PolygonOffsetFactor and EyeLiftFactor store nothing on the managed side; each access
  /// is a native call followed by the pending-exception check.
  /// </summary>
  public float Opacity { set {
      visPINVOKE.MarkupPartTriangles_Opacity_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartTriangles_Opacity_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float PolygonOffsetFactor { set {
      visPINVOKE.MarkupPartTriangles_PolygonOffsetFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartTriangles_PolygonOffsetFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor { set {
      visPINVOKE.MarkupPartTriangles_EyeLiftFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartTriangles_EyeLiftFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only unsigned value fetched from the native object on each access.
  /// </summary>
  public uint Count { get {
      uint ret = visPINVOKE.MarkupPartTriangles_Count_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Neither the constructors nor create accept this flag, so this setter is the only way to change
  /// it after construction.
  /// </summary>
  public bool Lighting { set {
      visPINVOKE.MarkupPartTriangles_Lighting_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartTriangles_Lighting_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
