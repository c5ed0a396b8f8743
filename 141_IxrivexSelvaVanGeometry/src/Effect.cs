/*
 * Base wrapper for native rendering effects, reference-counted through RefCountedObject. It
 * reports which kind of effect the native object is through the Effect.Type enum, and it chains
 * disposal: delete_Effect is called first, then the RefCountedObject base.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class Effect : RefCountedObject {
  private HandleRef swigCPtr;

  public Effect(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.Effect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Effect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Effect obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Effect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Effect.Type EffectType {
    get {
      // The native int is cast without a range check; for example, 4 maps to TEXTURE, and a value
      // above 10 yields an unnamed enum value.
      int ret = geoPINVOKE.Effect_EffectType_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return (Effect.Type)ret;
    } 
  }

  /// <summary>
  /// Members take the values 0 to 10 in declaration order, and the cast above relies on this
  /// matching the native numbering, so inserting or reordering members changes what each int maps
  /// to.
  /// </summary>
  public enum Type {
    COLOR,
    OPACITY,
    FRONT_AND_BACK_COLOR,
    FRONT_AND_BACK_OPACITY,
    TEXTURE,
    EYE_LIFT,
    POLYGON_OFFSET,
    HALO,
    LIGHTING,
    LINE_WIDTH,
    POINT_SIZE
  }

}

}
