/*
 * Exposes a native selection of hit items through a managed wrapper. Each public method passes the
 * stored native handle to a matching appPINVOKE function. It then rethrows any exception the
 * native side left pending, so callers see native errors as ordinary managed exceptions. Items can
 * be added as hit items, nodes, element nodes, element surfaces or coordinates, read and replaced
 * by index, and removed singly or all at once. The item type and the multi-selection switch are
 * plain get/set pairs backed by native state.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.App {

public class Selection : RefCountedObject {
  /// <summary>
  /// Native pointer for this object, paired with the wrapper in a HandleRef so the wrapper stays
  /// reachable for the length of each native call; reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer produced by Selection_SWIGUpcast, while this class keeps
  /// the pointer it was given for its own calls; the two need not be equal, so each layer must use
  /// its own.
  /// </summary>
  public Selection(IntPtr cPtr, bool cMemoryOwn) : base(appPINVOKE.Selection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of causing a managed exception here.
  /// </summary>
  public static HandleRef getCPtr(Selection obj) {
  if (obj != null) return obj.swigCPtr;
  else return new HandleRef((object)null, IntPtr.Zero);
  }

  /// <summary>
  /// Hands the native pointer to a new owner and refuses when this wrapper does not own the memory.
  /// The ownership flag is cleared before Dispose, so Dispose takes the path that only resets the
  /// handle rather than the one that throws.
  /// </summary>
  public static HandleRef swigRelease(Selection obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef((object)null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper. If the handle is nonzero and still owned, the flag is
  /// cleared and MethodAccessException is thrown, which leaves the handle set and skips base
  /// disposal. If the handle is not owned, it is reset to zero, so a second call finds nothing to
  /// do, and then the base class disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native selection owned by this wrapper; the pending-exception check runs only after
  /// the chained constructor has already stored the pointer.
  /// </summary>
  public Selection() : this(appPINVOKE.new_Selection(), true) {
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint count() {
    uint ret = appPINVOKE.Selection_count(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null item is passed as a null pointer through HitItem.getCPtr.
  /// </summary>
  public void set(uint index, Ixrivex.SelvaVan.UnstructGrid.HitItem item) {
    appPINVOKE.Selection_set(swigCPtr, index, Ixrivex.SelvaVan.UnstructGrid.HitItem.getCPtr(item));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped directly as owned, with no null check and no addRef, unlike
  /// the methods that return reference-counted objects.
  /// </summary>
  public Ixrivex.SelvaVan.UnstructGrid.HitItem get(uint index) {
    Ixrivex.SelvaVan.UnstructGrid.HitItem ret = new Ixrivex.SelvaVan.UnstructGrid.HitItem(appPINVOKE.Selection_get(swigCPtr, index), true);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint add(Ixrivex.SelvaVan.UnstructGrid.HitItem hitItem) {
    uint ret = appPINVOKE.Selection_add(swigCPtr, Ixrivex.SelvaVan.UnstructGrid.HitItem.getCPtr(hitItem));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addNode(uint index) {
    uint ret = appPINVOKE.Selection_addNode(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addElement(uint index) {
    uint ret = appPINVOKE.Selection_addElement(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addElementNode(uint elementIndex, uint localNodeIndex) {
    uint ret = appPINVOKE.Selection_addElementNode(swigCPtr, elementIndex, localNodeIndex);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addElementSurface(uint elementIndex, uint surfaceIndex) {
    uint ret = appPINVOKE.Selection_addElementSurface(swigCPtr, elementIndex, surfaceIndex);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addCoordinate(Vec3d coordinate) {
    uint ret = appPINVOKE.Selection_addCoordinate(swigCPtr, Vec3d.getCPtr(coordinate));
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void remove(uint index) {
    appPINVOKE.Selection_remove(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    appPINVOKE.Selection_removeAll(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses to native code as its int value, so reordering ItemType members changes what
  /// native code receives.
  /// </summary>
  public void setItemType(Selection.ItemType selectionType) {
    appPINVOKE.Selection_setItemType(swigCPtr, (int)selectionType);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public Selection.ItemType itemType() {
    // An int from native code that matches no member still casts to ItemType, as an unnamed value.
    Selection.ItemType ret = (Selection.ItemType)appPINVOKE.Selection_itemType(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMultiSelectionEnabled() {
    bool ret = appPINVOKE.Selection_isMultiSelectionEnabled(swigCPtr);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enableMultiSelection(bool enable) {
    appPINVOKE.Selection_enableMultiSelection(swigCPtr, enable);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
  }

  public int initialGeometryId(uint index) {
    int ret = appPINVOKE.Selection_initialGeometryId(swigCPtr, index);
    if (appPINVOKE.SWIGPendingException.Pending) throw appPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declaration order fixes the exchanged numbers: NONE 0, ELEMENT 1, NODE 2, ELEMENT_NODE 3,
  /// ELEMENT_SURFACE 4, COORDINATE 5.
  /// </summary>
  public enum ItemType {
    NONE,
    ELEMENT,
    NODE,
    ELEMENT_NODE,
    ELEMENT_SURFACE,
    COORDINATE
  } ;

}

}
