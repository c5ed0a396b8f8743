/*
 * Wraps a native overlay that holds an indexed list of overlay items, each placed by a layout
 * corner and direction, plus settings for laying out model items automatically. Items are added
 * and removed by wrapper, found by index or by window coordinates, and given override sizes that a
 * separate call clears. Methods that return an OverlayItem wrap the pointer as owner and call
 * addRef on it, and layout enums cross the native boundary as plain ints. Construction and Dispose
 * follow the same upcast and chained pattern as Model.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class Overlay : RefCountedObject {
  private HandleRef swigCPtr;

  public Overlay(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.Overlay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Overlay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Overlay obj) {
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
          visPINVOKE.delete_Overlay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the index reported natively for the given item, as a uint like the indices taken by
  /// item, itemCorner, itemDirection and itemPosition.
  /// </summary>
  public uint itemIndex(OverlayItem overlayItem) {
    uint ret = visPINVOKE.Overlay_itemIndex(swigCPtr, OverlayItem.getCPtr(overlayItem));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OverlayItem item(uint itemIndex) {
    // The pending exception is checked before wrapping, so a failed lookup creates no wrapper and
    // calls no addRef.
    IntPtr cPtr = visPINVOKE.Overlay_item(swigCPtr, itemIndex);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // The new wrapper is marked as owner and addRef is called on it. A zero pointer gives null and
    // no addRef.
    OverlayItem ret = (cPtr == IntPtr.Zero) ? null : new OverlayItem(cPtr, true);
    if ( ret != null)
      ret.addRef();
    return ret;
  }

  public OverlayItem.LayoutCorner itemCorner(uint itemIndex) {
    // The native int is cast straight to the enum. C# does not check such casts, so a value
    // outside LayoutCorner's members comes back as an unnamed enum value.
    OverlayItem.LayoutCorner ret = (OverlayItem.LayoutCorner)visPINVOKE.Overlay_itemCorner(swigCPtr, itemIndex);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OverlayItem.LayoutDirection itemDirection(uint itemIndex) {
    OverlayItem.LayoutDirection ret = (OverlayItem.LayoutDirection)visPINVOKE.Overlay_itemDirection(swigCPtr, itemIndex);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both coordinates come back through out parameters from a single native call.
  /// </summary>
  public void itemPosition(uint itemIndex, out int x, out int y) {
    visPINVOKE.Overlay_itemPosition(swigCPtr, itemIndex, out x, out y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Corner and direction are passed as their int values. A null item goes through getCPtr as a
  /// zero handle.
  /// </summary>
  public void addItem(OverlayItem overlayItem, OverlayItem.LayoutCorner corner, OverlayItem.LayoutDirection direction) {
    visPINVOKE.Overlay_addItem(swigCPtr, OverlayItem.getCPtr(overlayItem), (int)corner, (int)direction);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeItem(OverlayItem overlayItem) {
    visPINVOKE.Overlay_removeItem(swigCPtr, OverlayItem.getCPtr(overlayItem));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllItems() {
    visPINVOKE.Overlay_removeAllItems(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint ItemCount {
    get {
      uint ret = visPINVOKE.Overlay_ItemCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Width and height are uint, so a negative size cannot be expressed.
  /// </summary>
  public void setOverlayItemOverrideSize(OverlayItem overlayItem, uint width, uint height) {
    visPINVOKE.Overlay_setOverlayItemOverrideSize(swigCPtr, OverlayItem.getCPtr(overlayItem), width, height);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearOverlayItemOverrideSize(OverlayItem overlayItem) {
    visPINVOKE.Overlay_clearOverlayItemOverrideSize(swigCPtr, OverlayItem.getCPtr(overlayItem));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same exception order and addRef handling as item. Null means the native side returned
  /// a zero pointer for that point.
  /// </summary>
  public OverlayItem itemFromWindowCoordinates(int x, int y) {
    IntPtr cPtr = visPINVOKE.Overlay_itemFromWindowCoordinates(swigCPtr, x, y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    OverlayItem ret = (cPtr == IntPtr.Zero) ? null : new OverlayItem(cPtr, true);
    if ( ret != null)
      ret.addRef();
    return ret;
  }

  public bool AutomaticLayoutOfModelItems {
    set {
      visPINVOKE.Overlay_AutomaticLayoutOfModelItems_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.Overlay_AutomaticLayoutOfModelItems_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ModelItemsDisabled {
    set {
      visPINVOKE.Overlay_ModelItemsDisabled_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.Overlay_ModelItemsDisabled_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Corner and direction are set together in one call. They are read back separately through
  /// ModelItemsLayoutCorner and ModelItemsLayoutDirection, which only have getters.
  /// </summary>
  public void setModelItemsLayout(OverlayItem.LayoutCorner corner, OverlayItem.LayoutDirection direction) {
    visPINVOKE.Overlay_setModelItemsLayout(swigCPtr, (int)corner, (int)direction);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public OverlayItem.LayoutCorner ModelItemsLayoutCorner {
    get {
      // Cast unchecked, as in itemCorner.
      OverlayItem.LayoutCorner ret = (OverlayItem.LayoutCorner)visPINVOKE.Overlay_ModelItemsLayoutCorner_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OverlayItem.LayoutDirection ModelItemsLayoutDirection {
    get {
      OverlayItem.LayoutDirection ret = (OverlayItem.LayoutDirection)visPINVOKE.Overlay_ModelItemsLayoutDirection_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ShowDebugInfo {
    set {
      visPINVOKE.Overlay_ShowDebugInfo_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.Overlay_ShowDebugInfo_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A uint, so the setter cannot receive a negative height.
  /// </summary>
  public uint MaximumHeightAutomaticLayout {
    set {
      visPINVOKE.Overlay_MaximumHeightAutomaticLayout_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.Overlay_MaximumHeightAutomaticLayout_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
