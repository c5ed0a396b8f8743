/*
 * Exposes a native markup part that holds one shared geometry plus a list of instances, each given
 * a Mat4d transform and optionally a Color3f. A caller sets the geometry with setGeometry, passing
 * a primitive type, an index array and a vertex array. Instances are then added one at a time with
 * addInstance, or supplied as whole transform and color arrays, and removeAllInstances and
 * instanceCount manage that list. SingleColor, PolygonOffsetFactor, EyeLiftFactor and
 * FixedPixelSize are read and written directly on the native object. Each native call is followed
 * by a pending-exception check, and Dispose deletes the native object only while this wrapper owns
 * it.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartInstancedGeometry : MarkupPart {
  /// <summary>
  /// Pointer to the derived native object. It is zeroed on Dispose so that later disposal skips the
  /// delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the derived one for its own
  /// native calls.
  /// </summary>
  public MarkupPartInstancedGeometry(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartInstancedGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartInstancedGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupPartInstancedGeometry obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so Dispose skips the native delete and the returned pointer
      // stays usable by whoever takes it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot delete the
          // same object again.
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartInstancedGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartInstancedGeometry() : this(visPINVOKE.new_MarkupPartInstancedGeometry__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two float factors given here are the same values later exposed as PolygonOffsetFactor and
  /// EyeLiftFactor.
  /// </summary>
  public MarkupPartInstancedGeometry(Color3f singleColor, float polygonOffsetFactor, float eyeLiftFactor) : this(visPINVOKE.new_MarkupPartInstancedGeometry__SWIG_1(Color3f.getCPtr(singleColor), polygonOffsetFactor, eyeLiftFactor), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(MarkupPartInstancedGeometry.PrimitiveType primitiveType, UIntArr indices, Vec3dArr vertices) {
    // The enum is sent as its int value, TRIANGLES as 0 and LINES as 1, so reordering
    // PrimitiveType changes what the native side receives.
    visPINVOKE.MarkupPartInstancedGeometry_setGeometry(swigCPtr, (int)primitiveType, UIntArr.getCPtr(indices), Vec3dArr.getCPtr(vertices));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public UIntArr geometryIndices() {
    // The returned array wrapper is created with ownership false, unlike the owning wrappers the
    // property getters return.
    UIntArr ret = new UIntArr(visPINVOKE.MarkupPartInstancedGeometry_geometryIndices(swigCPtr), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3dArr geometryVertices() {
    // As with geometryIndices, the vertex array wrapper is created as non-owning.
    Vec3dArr ret = new Vec3dArr(visPINVOKE.MarkupPartInstancedGeometry_geometryVertices(swigCPtr), false);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInstanceTransformArray(Mat4dArr transformArr) {
    visPINVOKE.MarkupPartInstancedGeometry_setInstanceTransformArray(swigCPtr, Mat4dArr.getCPtr(transformArr));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInstanceColorArray(Color3fArr colorArr) {
    visPINVOKE.MarkupPartInstancedGeometry_setInstanceColorArray(swigCPtr, Color3fArr.getCPtr(colorArr));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes only a transform; the overload below adds a per-instance color.
  /// </summary>
  public void addInstance(Mat4d transform) {
    visPINVOKE.MarkupPartInstancedGeometry_addInstance__SWIG_0(swigCPtr, Mat4d.getCPtr(transform));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addInstance(Mat4d transform, Color3f color) {
    visPINVOKE.MarkupPartInstancedGeometry_addInstance__SWIG_1(swigCPtr, Mat4d.getCPtr(transform), Color3f.getCPtr(color));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint instanceCount() {
    uint ret = visPINVOKE.MarkupPartInstancedGeometry_instanceCount(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllInstances() {
    visPINVOKE.MarkupPartInstancedGeometry_removeAllInstances(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MarkupPartInstancedGeometry castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartInstancedGeometry_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer means baseClass is not this kind of part, and null is returned. Otherwise
    // addRef is called on the new owning wrapper.
    MarkupPartInstancedGeometry retValue = (cPtr == IntPtr.Zero) ? null : new MarkupPartInstancedGeometry(cPtr, true);
      if (retValue != null) retValue.addRef();
      return retValue;
  }

  public float PolygonOffsetFactor {
    set {
      visPINVOKE.MarkupPartInstancedGeometry_PolygonOffsetFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartInstancedGeometry_PolygonOffsetFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor {
    set {
      visPINVOKE.MarkupPartInstancedGeometry_EyeLiftFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartInstancedGeometry_EyeLiftFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only here; the primitive type is set only through setGeometry. The native int is cast
  /// straight back to the enum, where 0 is TRIANGLES and 1 is LINES.
  /// </summary>
  public MarkupPartInstancedGeometry.PrimitiveType GeometryPrimitiveType {
    get {
      MarkupPartInstancedGeometry.PrimitiveType ret = (MarkupPartInstancedGeometry.PrimitiveType)visPINVOKE.MarkupPartInstancedGeometry_GeometryPrimitiveType_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Color3f SingleColor {
    set {
      visPINVOKE.MarkupPartInstancedGeometry_SingleColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartInstancedGeometry_SingleColor_get(swigCPtr);
      // Each read builds a new owning Color3f wrapper around the returned pointer, or returns null
      // for a zero pointer.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool FixedPixelSize {
    set {
      visPINVOKE.MarkupPartInstancedGeometry_FixedPixelSize_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPartInstancedGeometry_FixedPixelSize_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Member order fixes the int values passed to and read from the native side: TRIANGLES is 0 and
  /// LINES is 1.
  /// </summary>
  public enum PrimitiveType {
    TRIANGLES, 
    LINES
  }

}

}
