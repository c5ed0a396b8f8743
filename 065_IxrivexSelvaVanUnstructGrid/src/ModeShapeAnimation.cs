/*
 * Wraps a native mode-shape animation settings object behind a handle. Each property get or set,
 * and clear(), forwards to a ugPINVOKE entry point with swigCPtr and then rethrows any exception
 * the native side left pending. The wrapper either owns the native object and deletes it once
 * through Dispose or the finalizer, or borrows it, as ModelSpec.ModeShapeAnimation does, in which
 * case disposal only forgets the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

public class ModeShapeAnimation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion or
  /// release, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ModeShapeAnimation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModeShapeAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands deletion duty to the caller. It throws if this wrapper does not own the object,
  /// otherwise it clears the flag so Dispose only zeroes the handle, and returns the handle
  /// captured first. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModeShapeAnimation obj) {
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

  ~ModeShapeAnimation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Once the handle is zero, later calls do nothing, so a second call from Dispose or the
  /// finalizer has no effect.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ModeShapeAnimation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint FrameCount {
    set {
      ugPINVOKE.ModeShapeAnimation_FrameCount_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.ModeShapeAnimation_FrameCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool InterpolateScalars {
    set {
      ugPINVOKE.ModeShapeAnimation_InterpolateScalars_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ugPINVOKE.ModeShapeAnimation_InterpolateScalars_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public InterpolationType InterpolationMode {
    set {
      // The enum travels as its int value, so AnimationMode and InterpolationMode depend on the
      // numbering in the enums below.
      ugPINVOKE.ModeShapeAnimation_InterpolationMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModeShapeAnimation_InterpolationMode_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // The int is cast without a check, so a value other than 0 or 1 comes back as an unnamed
      // InterpolationType.
      return (InterpolationType)ret;
    } 
  }

  public AnimationType AnimationMode {
    set {
      ugPINVOKE.ModeShapeAnimation_AnimationMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.ModeShapeAnimation_AnimationMode_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return (AnimationType)ret;
    } 
  }

  public void clear() {
    ugPINVOKE.ModeShapeAnimation_clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These numbers are what the native side receives and returns, so renumbering them changes the
  /// meaning of stored modes.
  /// </summary>
  public enum AnimationType {
    QUARTER = 0,
    HALF = 1,
    FULL = 2
  }

  public enum InterpolationType {
    LINEAR = 0,
    SINE = 1
  }

}

}
