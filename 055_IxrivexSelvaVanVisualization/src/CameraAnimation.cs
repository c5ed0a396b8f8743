/*
 * Wraps a native camera animation that is built from a camera and a target position, direction and
 * up vector. Ownership is handled as in Background, with a flag that Dispose and swigRelease
 * consult. Callers may set a duration and a target field of view or ortho height, then call
 * updateCamera, which returns the native bool unchanged. Every call rethrows any exception left
 * pending on the native side.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class CameraAnimation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CameraAnimation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(CameraAnimation obj) {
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

  ~CameraAnimation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Deletes the native animation only while owned, then zeroes the handle, so Dispose and the
      // finalizer delete it at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_CameraAnimation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the camera's native pointer is passed on; this wrapper keeps no reference to the managed
  /// Camera object.
  /// </summary>
  public CameraAnimation(Camera camera, Vec3d newPos, Vec3d newDir, Vec3d newUp) : this(visPINVOKE.new_CameraAnimation(Camera.getCPtr(camera), Vec3d.getCPtr(newPos), Vec3d.getCPtr(newDir), Vec3d.getCPtr(newUp)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDuration(double seconds) {
    // The duration is given in seconds, as the parameter name states, and is forwarded to the
    // native animation without a check.
    visPINVOKE.CameraAnimation_setDuration(swigCPtr, seconds);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTargetFieldOfViewYDegrees(double targetFOV) {
    visPINVOKE.CameraAnimation_setTargetFieldOfViewYDegrees(swigCPtr, targetFOV);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTargetOrthoHeight(double height) {
    visPINVOKE.CameraAnimation_setTargetOrthoHeight(swigCPtr, height);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool updateCamera() {
    // Each call forwards to the native update and returns its result without interpreting it.
    bool ret = visPINVOKE.CameraAnimation_updateCamera(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
