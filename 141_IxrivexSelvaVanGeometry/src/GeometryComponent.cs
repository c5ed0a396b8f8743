/*
 * Wraps a native geometry-component object and offers static calls that ask whether the native
 * library is initialized, initialize it with an Instance, and report its version as a number and
 * as a Str. After each native call, a pending-exception check rethrows any native failure on the
 * managed side.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class GeometryComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; swigRelease clears it to hand that duty to
  /// native code.
  /// </summary>
  protected bool swigCMemOwn;

  public GeometryComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the native object. Otherwise it clears ownership before
  /// Dispose, so Dispose only zeroes the handle, and returns the saved handle. A null argument
  /// yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GeometryComponent obj) {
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

  ~GeometryComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes at most once: after the first pass the handle is zero, so later calls, the finalizer
    // included, skip the body.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_GeometryComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool isInitialized() {
    bool ret = geoPINVOKE.GeometryComponent_isInitialized();
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool initialize(Instance instance) {
    bool ret = geoPINVOKE.GeometryComponent_initialize(Instance.getCPtr(instance));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint version() {
    uint ret = geoPINVOKE.GeometryComponent_version();
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str versionString() {
    // The returned Str is marked as owning its native string, so disposing it deletes that string.
    Str ret = new Str(geoPINVOKE.GeometryComponent_versionString(), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
