/*
 * Holds cut geometry and results in a native object, which CuttingPlane.data and partData receive
 * by handle. Callers read the data out through the all* methods. Each takes a caller-supplied
 * array wrapper (UIntArr, Vec3dArr, DoubleArr or SizeTArr), passes its handle to ugPINVOKE to be
 * filled, then rethrows any pending native error. Owned instances are deleted once, in Dispose or
 * the finalizer, and swigRelease hands the pointer to a caller instead.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class CuttingPlaneData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CuttingPlaneData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CuttingPlaneData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the object. Otherwise it clears ownership before Dispose, so
  /// the native object survives and the handle saved beforehand is returned.
  /// </summary>
  public static HandleRef swigRelease(CuttingPlaneData obj) {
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

  ~CuttingPlaneData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing. Non-owned instances are detached without
  /// being deleted, and disposing is not consulted, so the finalizer frees owned objects too.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_CuttingPlaneData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a fresh native object to hand to CuttingPlane.data or partData.
  /// </summary>
  public CuttingPlaneData() : this(ugPINVOKE.new_CuttingPlaneData(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned, so results reach the caller only through the array passed in; a null
  /// array is sent as a zero handle.
  /// </summary>
  public void allTriangles(UIntArr triangles) {
    ugPINVOKE.CuttingPlaneData_allTriangles(swigCPtr, UIntArr.getCPtr(triangles));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allVertices(Vec3dArr vertices) {
    ugPINVOKE.CuttingPlaneData_allVertices(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allScalarResults(DoubleArr scalarResult) {
    ugPINVOKE.CuttingPlaneData_allScalarResults(swigCPtr, DoubleArr.getCPtr(scalarResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allVectorResults(Vec3dArr vectorResult) {
    ugPINVOKE.CuttingPlaneData_allVectorResults(swigCPtr, Vec3dArr.getCPtr(vectorResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Triangles and lines each get their own element-index and part-index calls, and each call fills
  /// its own array.
  /// </summary>
  public void allTrianglesSourceElementIndices(SizeTArr elementIndices) {
    ugPINVOKE.CuttingPlaneData_allTrianglesSourceElementIndices(swigCPtr, SizeTArr.getCPtr(elementIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allTrianglesSourcePartIndices(SizeTArr partIndices) {
    ugPINVOKE.CuttingPlaneData_allTrianglesSourcePartIndices(swigCPtr, SizeTArr.getCPtr(partIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allLines(UIntArr lines) {
    ugPINVOKE.CuttingPlaneData_allLines(swigCPtr, UIntArr.getCPtr(lines));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allLinesSourceElementIndices(SizeTArr elementIndices) {
    ugPINVOKE.CuttingPlaneData_allLinesSourceElementIndices(swigCPtr, SizeTArr.getCPtr(elementIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allLinesSourcePartIndices(SizeTArr partIndices) {
    ugPINVOKE.CuttingPlaneData_allLinesSourcePartIndices(swigCPtr, SizeTArr.getCPtr(partIndices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only method here that fills two arrays in one call, a triangle list together with a vertex
  /// list.
  /// </summary>
  public void allOriginalTriangles(UIntArr triangles, Vec3dArr vertices) {
    ugPINVOKE.CuttingPlaneData_allOriginalTriangles(swigCPtr, UIntArr.getCPtr(triangles), Vec3dArr.getCPtr(vertices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // end of namespace
