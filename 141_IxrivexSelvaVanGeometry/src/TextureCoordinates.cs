/*
 * Wraps a native coordinate object that is created empty or from a Vec2fArr, and is read or
 * replaced as a whole array. Disposal and ownership follow the same swigCMemOwn rules as the other
 * wrappers. Each native call is followed by a pending-exception check.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;
public class TextureCoordinates : RefCountedObject {
  private HandleRef swigCPtr;

  public TextureCoordinates(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.TextureCoordinates_SWIGUpcast(cPtr), cMemoryOwn) 
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TextureCoordinates obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TextureCoordinates obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_TextureCoordinates(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TextureCoordinates() : this(geoPINVOKE.new_TextureCoordinates__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureCoordinates(Vec2fArr coordinates) : this(geoPINVOKE.new_TextureCoordinates__SWIG_1(Vec2fArr.getCPtr(coordinates)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the effect accessors, this makes no zero check. It always builds an owning Vec2fArr
  /// wrapper from whatever pointer native code returns, so each call yields a separate wrapper.
  /// </summary>
  public Vec2fArr coordinates() {
    Vec2fArr ret = new Vec2fArr(geoPINVOKE.TextureCoordinates_coordinates(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the array's handle in one native call, and the caller's Vec2fArr keeps its ownership
  /// flag.
  /// </summary>
  public void setCoordinates(Vec2fArr coordinates) {
    geoPINVOKE.TextureCoordinates_setCoordinates(swigCPtr, Vec2fArr.getCPtr(coordinates));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
