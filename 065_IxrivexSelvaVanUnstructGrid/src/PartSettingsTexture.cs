/*
 * Wraps one native texture record of part settings as C# properties. Every get and set goes
 * straight to native code, and nothing is cached here. The class derives from RefCountedObject.
 * Its constructor gives the base an upcast pointer and keeps the original pointer for its own
 * calls. Dispose first deletes through that pointer when it is owned, then lets the base run its
 * cleanup.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class PartSettingsTexture : Ixrivex.SelvaVan.RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// There are two pointers: the base receives the result of PartSettingsTexture_SWIGUpcast(cPtr),
  /// while swigCPtr keeps cPtr unchanged for the property calls.
  /// </summary>
  public PartSettingsTexture(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.PartSettingsTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartSettingsTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(PartSettingsTexture obj) {
    if (obj != null) {
      // swigCMemOwn is not declared in this class, so this reads and clears the inherited flag.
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
          ugPINVOKE.delete_PartSettingsTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs inside the lock even when the handle is already zero, so base
      // cleanup still happens on a repeat call.
      base.Dispose(disposing);
    }
  }

  public Ixrivex.SelvaVan.Image Image {
    set {
      ugPINVOKE.PartSettingsTexture_Image_set(swigCPtr, Ixrivex.SelvaVan.Image.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.PartSettingsTexture_Image_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // Each get builds a fresh wrapper with ownership false, unlike the iterator's next(), which
      // passes true. A zero pointer gives null.
      Ixrivex.SelvaVan.Image ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Image(cPtr, false);
      return ret;
    } 
  }

  public bool EnvironmentMapping {
    set {
      // Setters write through at once; a queued native error is thrown only after the value has
      // already been passed.
      ugPINVOKE.PartSettingsTexture_EnvironmentMapping_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.PartSettingsTexture_EnvironmentMapping_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float RepeatFactor {
    set {
      // The float goes to native code as is, and no range is enforced on this side.
      ugPINVOKE.PartSettingsTexture_RepeatFactor_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = ugPINVOKE.PartSettingsTexture_RepeatFactor_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool AutoScaling {
    set {
      ugPINVOKE.PartSettingsTexture_AutoScaling_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.PartSettingsTexture_AutoScaling_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Modulate {
    set {
      ugPINVOKE.PartSettingsTexture_Modulate_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.PartSettingsTexture_Modulate_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool FilterNearest {
    set {
      ugPINVOKE.PartSettingsTexture_FilterNearest_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.PartSettingsTexture_FilterNearest_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
