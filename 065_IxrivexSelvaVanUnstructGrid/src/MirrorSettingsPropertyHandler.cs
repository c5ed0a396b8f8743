/*
 * Forwards operations on one native handler through ugPINVOKE, rethrowing any native exception
 * left pending after each call. The handler is created from a PropertySet and exchanges Variant
 * values keyed by PropertyKey. applyToMirrorSettings and buildProperties receive a MirrorSettings
 * handle. An ownership flag decides whether disposal deletes the native object or only forgets the
 * pointer.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class MirrorSettingsPropertyHandler : IDisposable {
  /// <summary>
  /// The HandleRef names this wrapper, which keeps it alive for the length of each platform-invoke
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MirrorSettingsPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MirrorSettingsPropertyHandler obj) {
    // This does not transfer ownership; swigRelease is the call that does.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MirrorSettingsPropertyHandler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The struct copy survives the reset done by Dispose, so the caller receives the real
      // pointer, not zero.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MirrorSettingsPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Taking the lock before reading swigCMemOwn keeps the check and the clear atomic with respect
    // to other Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_MirrorSettingsPropertyHandler(swigCPtr);
        }
        // This runs for owned and borrowed pointers alike, so afterwards the wrapper no longer
        // holds a native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MirrorSettingsPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_MirrorSettingsPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    // A throw here drops the reference, but the owned native object is still deleted when the
    // finalizer runs.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.MirrorSettingsPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.MirrorSettingsPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(MirrorSettingsPropertyHandler.PropertyKey key) {
    // The key goes as its integer, e.g. NUM_MIRROR_PASSES as 0, and the returned Variant is built
    // with ownership true.
    Variant ret = new Variant(ugPINVOKE.MirrorSettingsPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(MirrorSettingsPropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.MirrorSettingsPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToMirrorSettings(MirrorSettings mirrorSettings) {
    ugPINVOKE.MirrorSettingsPropertyHandler_applyToMirrorSettings(swigCPtr, MirrorSettings.getCPtr(mirrorSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(MirrorSettings mirrorSettings) {
    ugPINVOKE.MirrorSettingsPropertyHandler_buildProperties(swigCPtr, MirrorSettings.getCPtr(mirrorSettings));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// REFLECTIVE ends the range at 13. Values are explicit, so the integer each key sends stays
  /// fixed if members are reordered.
  /// </summary>
  public enum PropertyKey {
    NUM_MIRROR_PASSES = 0,
    PLANE_FIRST_A = 1,
    PLANE_FIRST_B = 2,
    PLANE_FIRST_C = 3,
    PLANE_FIRST_D = 4,
    PLANE_SECOND_A = 5,
    PLANE_SECOND_B = 6,
    PLANE_SECOND_C = 7,
    PLANE_SECOND_D = 8,
    PLANE_MASTER_A = 9,
    PLANE_MASTER_B = 10,
    PLANE_MASTER_C = 11,
    PLANE_MASTER_D = 12,
    REFLECTIVE = 13
  }

}

}
