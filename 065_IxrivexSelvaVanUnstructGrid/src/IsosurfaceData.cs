/*
 * Wraps a native data object that Isosurface.data receives by handle, and passes array wrappers to
 * the native side for triangles, vertices, scalar results and vector results. Cleanup follows the
 * standard dispose pattern. Both the finalizer and Dispose reach Dispose(bool), which deletes the
 * native object only while this wrapper owns it and then zeroes the handle.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class IsosurfaceData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IsosurfaceData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IsosurfaceData obj) {
    // A null wrapper becomes a zero handle for the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(IsosurfaceData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is already cleared, so this Dispose detaches the handle without deleting the
      // object whose handle is returned.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IsosurfaceData() {
    // If Dispose was never called, an owned native object is still deleted when the wrapper is
    // collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is not needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_IsosurfaceData(swigCPtr);
        }
        // Zeroed even for a non-owning wrapper, so repeated Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IsosurfaceData() : this(ugPINVOKE.new_IsosurfaceData(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allTriangles(UIntArr triangles) {
    // Sends the array wrapper's handle and returns nothing, like the three calls below. A null
    // array goes across as a zero handle.
    ugPINVOKE.IsosurfaceData_allTriangles(swigCPtr, UIntArr.getCPtr(triangles));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allVertices(Vec3dArr vertices) {
    ugPINVOKE.IsosurfaceData_allVertices(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allScalarResults(DoubleArr scalarResult) {
    ugPINVOKE.IsosurfaceData_allScalarResults(swigCPtr, DoubleArr.getCPtr(scalarResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void allVectorResults(Vec3dArr vectorResult) {
    ugPINVOKE.IsosurfaceData_allVectorResults(swigCPtr, Vec3dArr.getCPtr(vectorResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
