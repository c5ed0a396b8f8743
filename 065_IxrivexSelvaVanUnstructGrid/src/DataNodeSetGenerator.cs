namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A utility class used to create DataNodeSet instances corresponding to convenient subsets of
/// an UnstructGridModel that the user has selected for picking or similar.
///  */
public class DataNodeSetGenerator : IDisposable {
  /// <summary>
  /// A plain IDisposable wrapper, not reference counted. The public model constructor always
  /// creates it as owner.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public DataNodeSetGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DataNodeSetGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  public static HandleRef swigRelease(DataNodeSetGenerator obj) {
    if (obj != null) {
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

  ~DataNodeSetGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataNodeSetGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The values are separate bits (1, 2, 4), so they can be or-ed together; for example, FRONT | ON
  /// gives 3.
  /// </summary>
  public enum NodePositionCriterion {
    FRONT = 0x1,
    ON = 0x2,
    BACK = 0x4
  }

/// <summary>
/// Creates a generator for a given model and grid frame
///
/// @ref UnstructGridModel.frameData
///  */
  public DataNodeSetGenerator(UnstructGridModel model, uint frameIndex) : this(ugPINVOKE.new_DataNodeSetGenerator(UnstructGridModel.getCPtr(model), frameIndex), true) {
    // The model and frameIndex are fixed at creation, because the create methods take no frame.
    // Another frame needs a new generator.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Creates a DataNodeSet from nodes inside the window region
/// </summary>
  public DataNodeSet createFromRegion(int setId, int x, int y, uint width, uint height, Ixrivex.SelvaVan.Visualization.View view) {
    // x and y may be negative; width and height may not. A zero native result comes back as null,
    // so callers must check it before use.
    IntPtr cPtr = ugPINVOKE.DataNodeSetGenerator_createFromRegion(swigCPtr, setId, x, y, width, height, Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataNodeSet ret = (cPtr == IntPtr.Zero) ? null : new DataNodeSet(cPtr, true);
    // Each returned set is an owning wrapper with one reference added by addRef.
    if (ret != null) ret.addRef();
    return ret;
  }

/// <summary>
/// Creates a DataNodeSet with all nodes in the data, that is, with a polygon covering the whole scene
/// </summary>
  public DataNodeSet createAllNodes(int setId) {
    IntPtr cPtr = ugPINVOKE.DataNodeSetGenerator_createAllNodes(swigCPtr, setId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataNodeSet ret = (cPtr == IntPtr.Zero) ? null : new DataNodeSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

/// <summary>
/// Creates a DataNodeSet from nodes inside the polygon
/// </summary>
  public DataNodeSet createFromPolygon(int setId, Vec2fArr polygonInWindowCoordinates, Ixrivex.SelvaVan.Visualization.View view) {
    // Polygon points are window coordinates of the given view, as in createFromRegion. A zero
    // native result gives null.
    IntPtr cPtr = ugPINVOKE.DataNodeSetGenerator_createFromPolygon(swigCPtr, setId, Vec2fArr.getCPtr(polygonInWindowCoordinates), Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataNodeSet ret = (cPtr == IntPtr.Zero) ? null : new DataNodeSet(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }
}

}
