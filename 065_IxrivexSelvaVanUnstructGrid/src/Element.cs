/*
 * Answers questions about element types by passing the Type enum to native code as an int: node,
 * surface and edge counts, whether a type is a volume element, and the node indices of one surface
 * or edge. An instance only owns a native element that Dispose or the finalizer frees, since every
 * query here is static. Every call checks for a pending native exception.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class Element : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public static HandleRef getCPtr(Element obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Element obj) {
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

  ~Element() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle mean only the first call with an owned pointer deletes the
  /// native element.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_Element(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Type is sent as its declaration index, so TETRAHEDRONS goes out as 8.
  /// </summary>
  public static uint nodesPerElement(Element.Type elementType) {
    uint ret = ugPINVOKE.Element_nodesPerElement((int)elementType);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isVolumeElement(Element.Type elementType) {
    bool ret = ugPINVOKE.Element_isVolumeElement((int)elementType);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint surfacesPerElement(Element.Type elementType) {
    uint ret = ugPINVOKE.Element_surfacesPerElement((int)elementType);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new UIntArr that owns the native array it wraps, so disposing it frees that array.
  /// </summary>
  public static UIntArr elementSurface(Element.Type elementType, uint surfaceIndex) {
    UIntArr ret = new UIntArr(ugPINVOKE.Element_elementSurface((int)elementType, surfaceIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint edgesPerElement(Element.Type elementType) {
    uint ret = ugPINVOKE.Element_edgesPerElement((int)elementType);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static UIntArr elementEdge(Element.Type elementType, uint edgeIndex) {
    UIntArr ret = new UIntArr(ugPINVOKE.Element_elementEdge((int)elementType, edgeIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts send each member's declaration index, from POINTS at 0 to NULL_ELEMENT at 17, and native
  /// code reads those integers. Inserting or reordering members therefore changes what native code
  /// receives.
  /// </summary>
  public enum Type {
    POINTS,
    BEAMS,
    BEAMS_3,
    TRIANGLES,
    TRIANGLES_6,
    QUADS,
    QUADS_8,
    QUADS_9,
    TETRAHEDRONS,
    TETRAHEDRONS_10,
    PYRAMIDS,
    PYRAMIDS_13,
    PENTAHEDRONS,
    PENTAHEDRONS_15,
    HEXAHEDRONS,
    HEXAHEDRONS_20,
    POLYHEDRONS,
    NULL_ELEMENT
  }

  /// <summary>
  /// Members take default values 0 to 14 in declaration order, CATEGORY_SOLID being 0 and
  /// CATEGORY_UNDEFINED 14.
  /// </summary>
  public enum Category {
    CATEGORY_SOLID,
    CATEGORY_SHELL,
    CATEGORY_MEMBRANE,
    CATEGORY_BEAM,
    CATEGORY_TRUSS,
    CATEGORY_INFINITE,
    CATEGORY_GAP,
    CATEGORY_JOINT,
    CATEGORY_SPRINGDASHPOT,
    CATEGORY_RIGID,
    CATEGORY_CONSTRAINT,
    CATEGORY_MASS,
    CATEGORY_INTERFACE,
    CATEGORY_SUPER,
    CATEGORY_UNDEFINED
  }

  /// <summary>
  /// Creates a new native element owned by this wrapper and rethrows any error from its
  /// construction.
  /// </summary>
  public Element() : this(ugPINVOKE.new_Element(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Element(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

}

}
