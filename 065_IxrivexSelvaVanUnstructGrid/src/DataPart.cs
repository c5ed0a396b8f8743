namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Intended as the major internal geometric building block in an unstructured grid data model
///
/// A DataPart contains nodes and elements and is always part of exactly one geometry.
/// Each DataPart holds an Id that is unique within the containing geometry,
/// Data parts are typically created by reading the corresponding data from disk and
/// then added to a DataGeometry.
/// Each data part has a maximum number of node and elements which is specified upon creation.
///
/// If you wish to actually show a grid part in the 3D Window you need to add it to a
/// GridModelPart which in turn is attached to an UnstructGridModel and added
/// to the Scene. @ref UnstructGridModel.ugParts.
///
/// A Data Part has a vector of element and a vector of nodes. Note that it is more efficient
/// to add all nodes before all elements since internally, all the data allocated for the nodes
/// when the nodes are set.
///  */
public class DataPart : RefCountedObject {
  /// <summary>
  /// Hides the base handle; the base holds the upcast pointer from DataPart_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;
  
  public DataPart(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataPart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DataPart obj) {
    // The object cast keeps any == overload out of the null test; null becomes a zero handle.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears ownership before Dispose, so the native part is not deleted and the handle can be
  /// passed on. Throws if not owned.
  /// </summary>
  public static HandleRef swigRelease(DataPart obj) {
    if ((object)obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataPart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Utility function to support simple "dump to console"
  /// </summary>
  public override string ToString()
  {
      // elements() and nodes() return null when the native side has no collection, and zero is
      // then printed. Each call builds a new wrapper with its own reference.
      return "partId=" + PartId + " - elementCount=" + ( ((object)elements()==null) ? 0 : elements().ElementCount )
                                + " - nodeCount=" + ( ((object)nodes()==null) ? 0 : nodes().NodeCount);
  }

/// <summary>
/// Creates a part with the given Id
/// </summary>
  public DataPart(int id) : this(ugPINVOKE.new_DataPart(id), true) {
    // The id should be unique within the geometry that will contain the part.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// The Node collection of the part
/// @ref Concept.Datamodel.Nodes
///
/// Note that the node coordinates in each geometry is relative to the OpenGl coordinate system used.
/// They are in the {-1..1} range
///  */
  public DataNodes nodes() {
    // Builds a new owning wrapper with an added reference on every call. Returns null when the
    // native side has no node collection.
    IntPtr cPtr = ugPINVOKE.DataPart_nodes(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataNodes ret = (cPtr == IntPtr.Zero) ? null : new DataNodes(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

/// <summary>
/// Set the Node collection of the part
/// @ref Concept.Datamodel.Nodes
///
/// Note that the node coordinates in each geometry is relative to the OpenGl coordinate system used.
/// They are in the {-1..1} range
///  */
  public void setNodes(DataNodes nodes) {
    // Per the class notes, setting nodes before elements lets node data be allocated once. Null is
    // passed as a zero handle.
    ugPINVOKE.DataPart_setNodes(swigCPtr, DataNodes.getCPtr(nodes));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// The Element Collection of the part
/// @ref Concept.Datamodel.Elements
///  */
  public DataElements elements() {
    IntPtr cPtr = ugPINVOKE.DataPart_elements(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    // Same as nodes(): a new owning wrapper per call, or null when there is no element collection.
    DataElements ret = (cPtr == IntPtr.Zero) ? null : new DataElements(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

/// <summary>
/// Sets the Element Collection of the part
/// @ref Concept.Datamodel.Elements
///  */
  public void setElements(DataElements elements) {
    ugPINVOKE.DataPart_setElements(swigCPtr, DataElements.getCPtr(elements));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int PartId {
    get {
      int ret = ugPINVOKE.DataPart_PartId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
