/*
 * Wraps a native handler created from a PropertySet plus an ImageResources handle, and forwards
 * each operation through ugPINVOKE, rethrowing a pending native exception after the call.
 * Properties are read and set as Variant values chosen by PropertyKey. applyToIsovolume and
 * buildProperties pass an Isovolume handle. Disposal deletes the native object only while this
 * wrapper owns it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class IsovolumePropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by swigRelease and by Dispose before any delete, so the native delete happens at most
  /// once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  public IsovolumePropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IsovolumePropertyHandler obj) {
    // Returns the handle without changing ownership; null gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(IsovolumePropertyHandler obj) {
    if (obj != null) {
      // Ownership cannot be given away twice: after one swigRelease the flag is false, so a second
      // call throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With the flag already false, Dispose only zeroes the stored handle, so the native object
      // survives for its new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IsovolumePropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The handle check makes repeated Dispose calls harmless, because the first one zeroes
    // swigCPtr.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_IsovolumePropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both handles go to the native constructor, with nulls becoming zero handles, and the result is
  /// marked as owned.
  /// </summary>
  public IsovolumePropertyHandler(PropertySet propSet, ImageResources imageResources) : this(ugPINVOKE.new_IsovolumePropertyHandler(PropertySet.getCPtr(propSet), ImageResources.getCPtr(imageResources)), true) {
    // If this throws, the half-built wrapper still owns the handle, and its finalizer deletes it
    // later.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.IsovolumePropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.IsovolumePropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(IsovolumePropertyHandler.PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.IsovolumePropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(IsovolumePropertyHandler.PropertyKey key, Variant data) {
    ugPINVOKE.IsovolumePropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToIsovolume(Isovolume isovolume) {
    ugPINVOKE.IsovolumePropertyHandler_applyToIsovolume(swigCPtr, Isovolume.getCPtr(isovolume));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(Isovolume isovolume) {
    ugPINVOKE.IsovolumePropertyHandler_buildProperties(swigCPtr, Isovolume.getCPtr(isovolume));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TEXTURE_IMAGE_NAME = 12 and TEXTURE_ENVIRONMENT_MAPPING = 13 cross as those integers, like
  /// every key here.
  /// </summary>
  public enum PropertyKey {
    VISIBLE = 0,
    MINIMUM_ISO_VALUE = 1,
    MAXIMUM_ISO_VALUE = 2,
    ISO_SCALAR_RESULT_ID = 3,
    MAP_SCALAR_RESULT_ID = 4,
    MAP_VECTOR_RESULT_ID = 5,
    VOLUME_VISIBLE = 6,
    VOLUME_COLOR = 7,
    COMPUTE_FROM_VISIBLE_PARTS = 8,
    DRAW_STYLE = 9,
    OPACITY = 10,
    SPECULAR_INTENSITY = 11,
    TEXTURE_IMAGE_NAME = 12,
    TEXTURE_ENVIRONMENT_MAPPING = 13
  }

}

}
