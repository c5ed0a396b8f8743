/*
 * Wraps a native RefCountedObject subclass that exposes a name, a bounding box, a 2D pixel
 * projection flag and model info text. The base class receives the pointer converted by
 * Model_SWIGUpcast, while this class keeps the original pointer for its own calls, so the two
 * handles can differ. Dispose deletes through the Model handle first and then runs the base
 * cleanup inside the same lock.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class Model : RefCountedObject {
  private HandleRef swigCPtr;

  public Model(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.Model_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Model obj) {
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
          visPINVOKE.delete_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the same lock after the Model handle is zeroed. By then swigCMemOwn,
      // inherited from the base, is already false if this class deleted the object.
      base.Dispose(disposing);
    }
  }

  public Str Name {
    set {
      visPINVOKE.Model_Name_set(swigCPtr, Str.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.Model_Name_get(swigCPtr);
      // Unlike MarkupText3dItem, this passes true as the Str ownership flag. A zero pointer yields
      // null.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only. The BoundingBox wrapper is created with ownership true on every access.
  /// </summary>
  public BoundingBox BoundingBox {
    get {
      IntPtr cPtr = visPINVOKE.Model_BoundingBox_get(swigCPtr);
      BoundingBox ret = (cPtr == IntPtr.Zero) ? null : new BoundingBox(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Use2dPixelProjection {
    set {
      visPINVOKE.Model_Use2dPixelProjection_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.Model_Use2dPixelProjection_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str ModelInfo {
    get {
      IntPtr cPtr = visPINVOKE.Model_ModelInfo_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
