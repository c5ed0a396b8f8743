/*
 * Wraps a native query created from a model, a frame index, a geometry index and a part id. The
 * three Has properties are read from the native object on every access and are never cached. The
 * other methods return nothing and pass caller-supplied array wrappers by handle, so any data they
 * produce reaches managed code only through those arrays or the native object. A pending native
 * exception is rethrown immediately after each call.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class VisualizationPartQuery : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as owner, keeping the wrapper alive while a native
  /// call uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object or only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public VisualizationPartQuery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VisualizationPartQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws unless this wrapper owns the native object, then clears the
  /// flag so the following Dispose only zeroes the handle, and returns the handle captured
  /// beforehand.
  /// </summary>
  public static HandleRef swigRelease(VisualizationPartQuery obj) {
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

  /// <summary>
  /// Dispose(false) still deletes an owned native object, because the disposing argument is never
  /// consulted.
  /// </summary>
  ~VisualizationPartQuery() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make this idempotent: a second call, or the finalizer after
  /// an explicit Dispose, finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_VisualizationPartQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native object. If a native error is pending, it is thrown here after
  /// the wrapper already holds the returned pointer, and only the finalizer can then release it.
  /// </summary>
  public VisualizationPartQuery(UnstructGridModel model, uint frameIndex, uint geometryIndex, int partId) : this(ugPINVOKE.new_VisualizationPartQuery(UnstructGridModel.getCPtr(model), frameIndex, geometryIndex, partId), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queried from the native object each time, so repeated reads each cost a native call.
  /// </summary>
  public bool HasTriangles {
    get {
      bool ret = ugPINVOKE.VisualizationPartQuery_HasTriangles_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool HasLines {
    get {
      bool ret = ugPINVOKE.VisualizationPartQuery_HasLines_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool HasPoints {
    get {
      bool ret = ugPINVOKE.VisualizationPartQuery_HasPoints_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void visibleNodes(SizeTArr visibleNodes) {
    ugPINVOKE.VisualizationPartQuery_visibleNodes(swigCPtr, SizeTArr.getCPtr(visibleNodes));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void visibleElements(SizeTArr elementIndices) {
    ugPINVOKE.VisualizationPartQuery_visibleElements(swigCPtr, SizeTArr.getCPtr(elementIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes an element-index array and a byte array of surface indices together in one native call.
  /// </summary>
  public void visibleElementSurfaces(SizeTArr elementIndices, UCharArr surfaceIndices) {
    ugPINVOKE.VisualizationPartQuery_visibleElementSurfaces(swigCPtr, SizeTArr.getCPtr(elementIndices), UCharArr.getCPtr(surfaceIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void visibleTriangles(UIntArr indices) {
    ugPINVOKE.VisualizationPartQuery_visibleTriangles(swigCPtr, UIntArr.getCPtr(indices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void outlineEdges(UIntArr edgeSegmentsNodeIndices) {
    ugPINVOKE.VisualizationPartQuery_outlineEdges(swigCPtr, UIntArr.getCPtr(edgeSegmentsNodeIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes both an index array and a node array, unlike visibleTriangles, which passes only
  /// indices.
  /// </summary>
  public void visibleIndexedTriangles(UIntArr indices, Vec3dArr nodes) {
    ugPINVOKE.VisualizationPartQuery_visibleIndexedTriangles(swigCPtr, UIntArr.getCPtr(indices), Vec3dArr.getCPtr(nodes));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void visibleIndexedLines(UIntArr indices, Vec3dArr nodes) {
    ugPINVOKE.VisualizationPartQuery_visibleIndexedLines(swigCPtr, UIntArr.getCPtr(indices), Vec3dArr.getCPtr(nodes));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void visiblePoints(Vec3dArr points) {
    ugPINVOKE.VisualizationPartQuery_visiblePoints(swigCPtr, Vec3dArr.getCPtr(points));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void visibleNodesNormals(Vec3dArr normals) {
    ugPINVOKE.VisualizationPartQuery_visibleNodesNormals(swigCPtr, Vec3dArr.getCPtr(normals));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void visibleNodesTextureCoordinates(Vec2fArr textureCoordinates) {
    ugPINVOKE.VisualizationPartQuery_visibleNodesTextureCoordinates(swigCPtr, Vec2fArr.getCPtr(textureCoordinates));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the Image wrapper by handle; for a null image, getCPtr supplies a zero handle.
  /// </summary>
  public void fringesLegendTextureImage(Image image) {
    ugPINVOKE.VisualizationPartQuery_fringesLegendTextureImage(swigCPtr, Image.getCPtr(image));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
