/*
 * Wraps a native record of four strings: version, vendor, renderer and backend details. It can be
 * created empty, from four Str values or as a copy of another OpenGLInfo, and every constructor
 * makes this wrapper the owner. The strings can only be read afterwards, and each getter builds a
 * new Str with ownership true.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class OpenGLInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OpenGLInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OpenGLInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OpenGLInfo obj) {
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

  ~OpenGLInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a later call cannot delete twice. The handle is
  /// zeroed whether or not this wrapper owned it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_OpenGLInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OpenGLInfo() : this(visPINVOKE.new_OpenGLInfo__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each argument goes through Str.getCPtr and is passed as a native handle in the order version,
  /// vendor, renderer, backend details.
  /// </summary>
  public OpenGLInfo(Str version, Str vendor, Str renderer, Str backendDetails) : this(visPINVOKE.new_OpenGLInfo__SWIG_1(Str.getCPtr(version), Str.getCPtr(vendor), Str.getCPtr(renderer), Str.getCPtr(backendDetails)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another info object. getCPtr turns a null argument into a zero handle, and that zero
  /// handle is what the native copy receives.
  /// </summary>
  public OpenGLInfo(OpenGLInfo other) : this(visPINVOKE.new_OpenGLInfo__SWIG_2(OpenGLInfo.getCPtr(other)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str Version {
    get {
      IntPtr cPtr = visPINVOKE.OpenGLInfo_Version_get(swigCPtr);
      // A zero pointer yields null rather than a Str wrapper.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Vendor {
    get {
      IntPtr cPtr = visPINVOKE.OpenGLInfo_Vendor_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Renderer {
    get {
      IntPtr cPtr = visPINVOKE.OpenGLInfo_Renderer_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str BackendDetails {
    get {
      IntPtr cPtr = visPINVOKE.OpenGLInfo_BackendDetails_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
