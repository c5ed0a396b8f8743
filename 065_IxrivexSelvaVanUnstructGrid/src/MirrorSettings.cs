/*
 * Wraps a native mirror-settings object behind a handle: every property forwards to a matching
 * ugPINVOKE getter or setter, then retrieves and throws any exception ugPINVOKE reports as
 * pending. The ownership flag decides whether disposal deletes the native object, and swigRelease
 * hands that duty to another holder. Plane properties cross the boundary as handles, and a null
 * Plane is sent as a zero handle.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class MirrorSettings : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// using it runs; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public MirrorSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, which is how a null argument reaches native code.
  /// </summary>
  public static HandleRef getCPtr(MirrorSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared before Dispose so the native object is not
  /// deleted, yet this wrapper's handle is zeroed and the original handle is returned. A wrapper
  /// that does not own its object throws instead.
  /// </summary>
  public static HandleRef swigRelease(MirrorSettings obj) {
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

  ~MirrorSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero-handle check makes a second Dispose, or the finalizer after one, a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call keeps a repeat from deleting twice.
          swigCMemOwn = false;
          ugPINVOKE.delete_MirrorSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool MirrorEnabled {
    set {
      ugPINVOKE.MirrorSettings_MirrorEnabled_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.MirrorSettings_MirrorEnabled_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Reflective {
    set {
      ugPINVOKE.MirrorSettings_Reflective_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.MirrorSettings_Reflective_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint NumberOfMirrorPasses {
    set {
      ugPINVOKE.MirrorSettings_NumberOfMirrorPasses_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.MirrorSettings_NumberOfMirrorPasses_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool MaximumNumberOfMirrorPasses {
    get {
      bool ret = ugPINVOKE.MirrorSettings_MaximumNumberOfMirrorPasses_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Plane FirstPlane {
    set {
      ugPINVOKE.MirrorSettings_FirstPlane_set(swigCPtr, Plane.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.MirrorSettings_FirstPlane_get(swigCPtr);
      // Each read wraps the returned pointer with ownership, so disposing the returned Plane
      // deletes that native object; a zero pointer yields null.
      Plane ret = (cPtr == IntPtr.Zero) ? null : new Plane(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Plane SecondPlane {
    set {
      ugPINVOKE.MirrorSettings_SecondPlane_set(swigCPtr, Plane.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.MirrorSettings_SecondPlane_get(swigCPtr);
      Plane ret = (cPtr == IntPtr.Zero) ? null : new Plane(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Plane MasterPlane {
    set {
      ugPINVOKE.MirrorSettings_MasterPlane_set(swigCPtr, Plane.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.MirrorSettings_MasterPlane_get(swigCPtr);
      Plane ret = (cPtr == IntPtr.Zero) ? null : new Plane(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
