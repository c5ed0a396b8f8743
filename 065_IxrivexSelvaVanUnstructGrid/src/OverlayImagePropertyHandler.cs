/*
 * Wraps a native overlay-image property handler in the same way the other handlers here do. A
 * handle in swigCPtr is forwarded through ugPINVOKE, and any exception left pending by the native
 * call is rethrown. The handler is created from a PropertySet together with ImageResources.
 * Properties are read and written by key. Settings then either move onto an OverlayImage, which
 * also returns its layout corner and direction, or are built back from an OverlayImage with
 * explicit layout values.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class OverlayImagePropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OverlayImagePropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OverlayImagePropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting the native object. Throws when this wrapper does not own
  /// it, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(OverlayImagePropertyHandler obj) {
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

  ~OverlayImagePropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from Dispose and from the finalizer. It deletes the native object only while swigCMemOwn
  /// is set, then zeroes the handle so later calls skip it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_OverlayImagePropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both arguments go in as raw handles through getCPtr. A null PropertySet or ImageResources is
  /// passed as a zero pointer, not rejected here.
  /// </summary>
  public OverlayImagePropertyHandler(PropertySet propSet, ImageResources imageResources) : this(ugPINVOKE.new_OverlayImagePropertyHandler(PropertySet.getCPtr(propSet), ImageResources.getCPtr(imageResources)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.OverlayImagePropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.OverlayImagePropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variant propertyValue(PropertyKey key) {
    // The key is sent as its int value, for example IMAGE_SCALE_HEIGHT as 2. The Variant comes
    // back owned by the caller.
    Variant ret = new Variant(ugPINVOKE.OverlayImagePropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyValue(PropertyKey key, Variant data) {
    ugPINVOKE.OverlayImagePropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Layout corner and direction come back as raw uint values, not as OverlayItem enums. A caller
  /// who needs the enums must cast them.
  /// </summary>
  public void applyToOverlayImage(Ixrivex.SelvaVan.Visualization.OverlayImage overlayImage, out uint layoutCorner, out uint layoutDirection) {
    ugPINVOKE.OverlayImagePropertyHandler_applyToOverlayImage(swigCPtr, Ixrivex.SelvaVan.Visualization.OverlayImage.getCPtr(overlayImage), out layoutCorner, out layoutDirection);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void buildProperties(Ixrivex.SelvaVan.Visualization.OverlayImage overlayImage, Ixrivex.SelvaVan.Visualization.OverlayItem.LayoutCorner layoutCorner, Ixrivex.SelvaVan.Visualization.OverlayItem.LayoutDirection layoutDirection) {
    // Layout enums are narrowed to int before crossing to native code, so their numeric values,
    // not their names, are what native code receives.
    ugPINVOKE.OverlayImagePropertyHandler_buildProperties(swigCPtr, Ixrivex.SelvaVan.Visualization.OverlayImage.getCPtr(overlayImage), (int)layoutCorner, (int)layoutDirection);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declaration order gives the ints sent to native code, from IMAGE_NAME = 0 to GLOBAL_ALPHA = 6.
  /// Keep the order unchanged.
  /// </summary>
  public enum PropertyKey {
    IMAGE_NAME,
    IMAGE_SCALE_WIDTH,
    IMAGE_SCALE_HEIGHT,
    LAYOUT_CORNER,
    LAYOUT_DIRECTION,
    BLENDING_MODE,
    GLOBAL_ALPHA
  }

}

}
