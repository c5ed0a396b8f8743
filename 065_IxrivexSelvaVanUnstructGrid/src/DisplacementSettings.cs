/*
 * Wraps reference-counted native displacement settings with a read-write scale factor and a
 * read-only scaling mode. Both properties go straight to native code and check for a pending
 * native exception after each call.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DisplacementSettings : RefCountedObject {
  /// <summary>
  /// Values follow declaration order, ABSOLUTE_SCALING being 0 and RELATIVE_SCALING 1, and must
  /// match the integers native code returns.
  /// </summary>
  public enum ScaleMode {
    ABSOLUTE_SCALING,
    RELATIVE_SCALING
  }

  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(DisplacementSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(DisplacementSettings obj) {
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
          ugPINVOKE.delete_DisplacementSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public double ScaleFactor {
    set {
      ugPINVOKE.DisplacementSettings_ScaleFactor_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.DisplacementSettings_ScaleFactor_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native int is cast without a range check, so an unknown value such as 2 yields an unnamed
  /// ScaleMode instead of an error.
  /// </summary>
  public DisplacementSettings.ScaleMode DisplacementScaleMode { get { ScaleMode ret = (ScaleMode)ugPINVOKE.DisplacementSettings_DisplacementScaleMode_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

  /// <summary>
  /// Wraps an existing native pointer, giving the base class the upcast pointer and keeping cPtr
  /// for this class's own calls.
  /// </summary>
  public DisplacementSettings(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DisplacementSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}

}
