/*
 * Wraps a native hit-item record for one part, held through a handle, and forwards the
 * constructors, element lookup and properties to the ugPINVOKE layer. After each native call it
 * checks ugPINVOKE.SWIGPendingException and rethrows any error the native side recorded. The
 * swigCMemOwn flag decides whether disposal deletes the native object or only forgets the pointer.
 * swigRelease hands the pointer and the duty to delete it to another owner.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// PartHitItems - describes all the hit items for a single part
/// </summary>
public class PartHitItems : IDisposable {
  /// <summary>
  /// A HandleRef that names this wrapper keeps the wrapper reachable until a native call using the
  /// pointer returns. A zero handle marks the wrapper as disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native object. When false, something else owns it and
  /// Dispose only clears the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public PartHitItems(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartHitItems obj) {
    // Null maps to a zero handle, so a null wrapper can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PartHitItems obj) {
    if (obj != null) {
      // Releasing makes the caller responsible for deletion, which is only possible if this
      // wrapper held that responsibility.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes the handle without deleting, and the
      // returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PartHitItems() {
    // The finalizer runs the same cleanup with disposing false. Cleanup does not depend on that
    // argument.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit disposal already freed the native object, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both deleting. Once the handle is
    // zero, further calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later pass cannot delete the object
          // again.
          swigCMemOwn = false;
          ugPINVOKE.delete_PartHitItems(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  ///  Constructor
  /// </summary>
  public PartHitItems() : this(ugPINVOKE.new_PartHitItems__SWIG_0(), true) {
    // The new wrapper already owns the pointer when a pending native error is rethrown.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy Constructor
  /// </summary>
  public PartHitItems(PartHitItems other) : this(ugPINVOKE.new_PartHitItems__SWIG_1(PartHitItems.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="elementIndex">Element Index</param>
  /// <summary>
  ///  Returns the hit item corrsponding to the given element
  /// </summary>
  public HitItem elementHitItem(uint elementIndex) {
    // Each call wraps the native result as an owned HitItem, so every returned object must be
    // disposed separately.
    HitItem ret = new HitItem(ugPINVOKE.PartHitItems_elementHitItem(swigCPtr, elementIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linked State Id
  /// </summary>
  public int StateId {
    set {
      ugPINVOKE.PartHitItems_StateId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.PartHitItems_StateId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The geometry index of the part. Points to the correct geometry from the static
  /// geometry container in the Case
  /// </summary>
  public uint GeometryIndex {
    set {
      ugPINVOKE.PartHitItems_GeometryIndex_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.PartHitItems_GeometryIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Part ID
  /// </summary>
  public int PartId {
    set {
      ugPINVOKE.PartHitItems_PartId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.PartHitItems_PartId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Part Index
  /// </summary>
  public uint PartIndex {
    set {
      ugPINVOKE.PartHitItems_PartIndex_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.PartHitItems_PartIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Number of Elements
  /// </summary>
  public uint ElementCount {
    // There is no setter. The count comes from the native object.
    get {
      uint ret = ugPINVOKE.PartHitItems_ElementCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Element indices
  /// </summary>
  public UIntArr ElementIndices {
    set {
      ugPINVOKE.PartHitItems_ElementIndices_set(swigCPtr, UIntArr.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.PartHitItems_ElementIndices_get(swigCPtr);
      // A zero pointer becomes null. Any other pointer is wrapped as an owned UIntArr, so each
      // read yields a separately disposed array.
      UIntArr ret = (cPtr == IntPtr.Zero) ? null : new UIntArr(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Frame index
  /// </summary>
  public uint FrameIndex {
    set {
      ugPINVOKE.PartHitItems_FrameIndex_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.PartHitItems_FrameIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
