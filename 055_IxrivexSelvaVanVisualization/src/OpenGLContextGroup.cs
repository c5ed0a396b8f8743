/*
 * Wraps a native RefCountedObject subclass that reports OpenGL info and a context count. It uses
 * the same upcast construction and chained Dispose as Model.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public partial class OpenGLContextGroup : RefCountedObject {
  private HandleRef swigCPtr;

  public OpenGLContextGroup(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OpenGLContextGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OpenGLContextGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OpenGLContextGroup obj) {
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
          visPINVOKE.delete_OpenGLContextGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OpenGLInfo info() {
    // There is no null check, so a zero pointer still yields an OpenGLInfo created as owner. Its
    // Dispose skips deletion because the handle is zero.
    OpenGLInfo ret = new OpenGLInfo(visPINVOKE.OpenGLContextGroup_info(swigCPtr), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint ContextCount {
    get {
      // Read from the native side on each access, not cached.
      uint ret = visPINVOKE.OpenGLContextGroup_ContextCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
