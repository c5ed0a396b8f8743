/*
 * Wraps a native camera, derived from RefCountedObject, and forwards view, projection, viewport,
 * fitting and picking operations to visPINVOKE. After each native call, an exception left pending
 * by the native side is rethrown, so failures surface as managed exceptions. The wrapper keeps a
 * pointer typed for the camera, while the base class receives an upcast pointer to the same
 * object. Values that go out as Vec3d, Ray, Plane, Mat4d or CameraInputHandler are new wrappers
 * around native pointers. Methods that take an out_ vector write their result into the Vec3d the
 * caller passes in.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class Camera : RefCountedObject {
  /// <summary>
  /// Camera-typed pointer, separate from the upcast pointer given to the base class; zeroed once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the upcast pointer so its own operations address the same native
  /// object through the base type.
  /// </summary>
  public Camera(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.Camera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Camera obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // swigCMemOwn belongs to the base class; clearing it before Dispose leaves the native camera
      // alive for the caller, who takes over the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Under the lock, the camera pointer is deleted only while owned and then zeroed, so a
      // second Dispose skips the delete. The base Dispose then runs with the ownership flag
      // already cleared.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_Camera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // toLookAt fills these three vectors in place, so they must exist before the call.
    Vec3d eye = new Vec3d();
    Vec3d vrp = new Vec3d();
    Vec3d up  = new Vec3d();
    toLookAt(eye, vrp, up);

    String str = "Eye: " + eye.X + ", " + eye.Y + ", " + eye.Z + " - VRP: " + vrp.X + ", " + vrp.Y + ", " + vrp.Z + " - UP: " + up.X + ", " + up.Y + ", " + up.Z;

    // Every projection other than PERSPECTIVE takes the ortho branch, so for ORTHO the frustum
    // height is printed instead of the field of view.
    if (Projection == Camera.ProjectionType.PERSPECTIVE)
      str = str + " - Perspective FOVY (deg): " +  FieldOfViewYDegrees;
    else
      str = str + " - Ortho frustum height: " +  FrontPlaneFrustumHeight;

    str = str + " - Clip: " + NearPlane + " -> " + FarPlane;

    return str;
  }

  public void setFromLookAt(Vec3d eye, Vec3d vrp, Vec3d up) {
    visPINVOKE.Camera_setFromLookAt(swigCPtr, Vec3d.getCPtr(eye), Vec3d.getCPtr(vrp), Vec3d.getCPtr(up));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void toLookAt(Vec3d eye, Vec3d vrp, Vec3d up) {
    visPINVOKE.Camera_toLookAt(swigCPtr, Vec3d.getCPtr(eye), Vec3d.getCPtr(vrp), Vec3d.getCPtr(up));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The adjustmentFactor goes straight to the native fit; the overload below has no factor and
  /// uses a separate native entry point.
  /// </summary>
  public void fitView(BoundingBox boundingBox, Vec3d dir, Vec3d up, double adjustmentFactor) {
    visPINVOKE.Camera_fitView__SWIG_0(swigCPtr, BoundingBox.getCPtr(boundingBox), Vec3d.getCPtr(dir), Vec3d.getCPtr(up), adjustmentFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void fitView(BoundingBox boundingBox, Vec3d dir, Vec3d up) {
    visPINVOKE.Camera_fitView__SWIG_1(swigCPtr, BoundingBox.getCPtr(boundingBox), Vec3d.getCPtr(dir), Vec3d.getCPtr(up));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as fitView, with an extra eye distance for the orthographic fit; the shorter
  /// overload has no adjustmentFactor.
  /// </summary>
  public void fitViewOrtho(BoundingBox boundingBox, double eyeDist, Vec3d dir, Vec3d up, double adjustmentFactor) {
    visPINVOKE.Camera_fitViewOrtho__SWIG_0(swigCPtr, BoundingBox.getCPtr(boundingBox), eyeDist, Vec3d.getCPtr(dir), Vec3d.getCPtr(up), adjustmentFactor);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void fitViewOrtho(BoundingBox boundingBox, double eyeDist, Vec3d dir, Vec3d up) {
    visPINVOKE.Camera_fitViewOrtho__SWIG_1(swigCPtr, BoundingBox.getCPtr(boundingBox), eyeDist, Vec3d.getCPtr(dir), Vec3d.getCPtr(up));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void rotateGlobalAxis(double radians, Vec3d axis) {
    visPINVOKE.Camera_rotateGlobalAxis(swigCPtr, radians, Vec3d.getCPtr(axis));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void rotateScreenAxis(double radians, Camera.ScreenAxis dir) {
    // The enum goes across as its integer value, so SCREEN_X_AXIS is 0, SCREEN_Y_AXIS is 1 and
    // SCREEN_Z_AXIS is 2. Reordering the members of ScreenAxis changes which axis the native side
    // receives.
    visPINVOKE.Camera_rotateScreenAxis(swigCPtr, radians, (int)dir);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position is signed and size unsigned, matching setViewport; the rectangle is interpreted
  /// natively.
  /// </summary>
  public void rubberbandZoom(int x, int y, uint width, uint height) {
    visPINVOKE.Camera_rubberbandZoom(swigCPtr, x, y, width, height);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets field of view and clip planes together; FieldOfViewYDegrees, NearPlane and FarPlane read
  /// these values back.
  /// </summary>
  public void setProjectionAsPerspective(double fieldOfViewYDeg, double nearPlane, double farPlane) {
    visPINVOKE.Camera_setProjectionAsPerspective(swigCPtr, fieldOfViewYDeg, nearPlane, farPlane);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The height set here is read back through FrontPlaneFrustumHeight, which ToString prints for
  /// non-perspective cameras.
  /// </summary>
  public void setProjectionAsOrtho(double height, double nearPlane, double farPlane) {
    visPINVOKE.Camera_setProjectionAsOrtho(swigCPtr, height, nearPlane, farPlane);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the next two methods only pass a distance, or nothing, to the native camera; how near
  /// and far planes change follows from the native side.
  /// </summary>
  public void enableAutoClipMinimumNearDistance(double minNearDistance) {
    visPINVOKE.Camera_enableAutoClipMinimumNearDistance(swigCPtr, minNearDistance);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enableAutoClipFixedNearDistance(double fixedNearDistance) {
    visPINVOKE.Camera_enableAutoClipFixedNearDistance(swigCPtr, fixedNearDistance);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableAutoClip() {
    visPINVOKE.Camera_disableAutoClip(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads reach three native entry points; each drops a trailing argument, with the
  /// field of view going first and then adjustmentFactor. The result is a new owning Vec3d, so the
  /// camera itself is not moved.
  /// </summary>
  public Vec3d computeFitViewEyePosition(BoundingBox boundingBox, Vec3d dir, Vec3d up, double adjustmentFactor, double fieldOfViewYDeg) {
    Vec3d ret = new Vec3d(visPINVOKE.Camera_computeFitViewEyePosition__SWIG_0(swigCPtr, BoundingBox.getCPtr(boundingBox), Vec3d.getCPtr(dir), Vec3d.getCPtr(up), adjustmentFactor, fieldOfViewYDeg), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d computeFitViewEyePosition(BoundingBox boundingBox, Vec3d dir, Vec3d up, double adjustmentFactor) {
    Vec3d ret = new Vec3d(visPINVOKE.Camera_computeFitViewEyePosition__SWIG_1(swigCPtr, BoundingBox.getCPtr(boundingBox), Vec3d.getCPtr(dir), Vec3d.getCPtr(up), adjustmentFactor), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d computeFitViewEyePosition(BoundingBox boundingBox, Vec3d dir, Vec3d up) {
    Vec3d ret = new Vec3d(visPINVOKE.Camera_computeFitViewEyePosition__SWIG_2(swigCPtr, BoundingBox.getCPtr(boundingBox), Vec3d.getCPtr(dir), Vec3d.getCPtr(up)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ViewportPositionX, ViewportPositionY, ViewportWidth and ViewportHeight read these four values
  /// back.
  /// </summary>
  public void setViewport(int x, int y, uint width, uint height) {
    visPINVOKE.Camera_setViewport(swigCPtr, x, y, width, height);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ray rayFromWindowCoordinates(int x, int y) {
    // The returned Ray wraps its native pointer as owning; disposing it deletes that ray.
    Ray ret = new Ray(visPINVOKE.Camera_rayFromWindowCoordinates(swigCPtr, x, y), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plane planeFromWindowCoordinates(int x1, int y1, int x2, int y2) {
    // Two window points go to the native side; the resulting Plane is wrapped as owning.
    Plane ret = new Plane(visPINVOKE.Camera_planeFromWindowCoordinates(swigCPtr, x1, y1, x2, y2), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unproject(Vec3d coord, Vec3d out_) {
    // The result goes into out_, which the caller allocates; the bool is the native return value
    // and is passed through unchanged.
    bool ret = visPINVOKE.Camera_unproject(swigCPtr, Vec3d.getCPtr(coord), Vec3d.getCPtr(out_));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool project(Vec3d point, Vec3d out_) {
    // Same contract as unproject, in the opposite direction: point in, result written into out_.
    bool ret = visPINVOKE.Camera_project(swigCPtr, Vec3d.getCPtr(point), Vec3d.getCPtr(out_));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CameraInputHandler inputHandler() {
    IntPtr cPtr = visPINVOKE.Camera_inputHandler(swigCPtr);
    // Unlike the property getters, the pending-exception check runs before any wrapper is built,
    // so a failed call creates no wrapper and makes no addRef call.
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    CameraInputHandler ret = (cPtr == IntPtr.Zero) ? null : new CameraInputHandler(cPtr, true);
    // A null result skips addRef; otherwise the new owning wrapper gets addRef before the caller
    // sees it.
    if (ret != null) ret.addRef();
    return ret;
  }

  public void setInputHandler(CameraInputHandler handler) {
    // A null handler reaches the native side as a zero pointer through getCPtr.
    visPINVOKE.Camera_setInputHandler(swigCPtr, CameraInputHandler.getCPtr(handler));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Camera.ProjectionType Projection {
    get {
      int ret = visPINVOKE.Camera_Projection_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      // The native integer is cast directly, so 0 reads as PERSPECTIVE and 1 as ORTHO; ToString
      // relies on this mapping.
      return (Camera.ProjectionType)ret;
    } 
  }

  public double FieldOfViewYDegrees {
    get {
      double ret = visPINVOKE.Camera_FieldOfViewYDegrees_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double NearPlane {
    get {
      double ret = visPINVOKE.Camera_NearPlane_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double FarPlane {
    get {
      double ret = visPINVOKE.Camera_FarPlane_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double FrontPlaneFrustumHeight {
    get {
      double ret = visPINVOKE.Camera_FrontPlaneFrustumHeight_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ViewportWidth {
    get {
      uint ret = visPINVOKE.Camera_ViewportWidth_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ViewportHeight {
    get {
      uint ret = visPINVOKE.Camera_ViewportHeight_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ViewportPositionX {
    get {
      int ret = visPINVOKE.Camera_ViewportPositionX_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ViewportPositionY {
    get {
      int ret = visPINVOKE.Camera_ViewportPositionY_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Mat4d ViewMatrix {
    get {
      IntPtr cPtr = visPINVOKE.Camera_ViewMatrix_get(swigCPtr);
      // A zero pointer yields null; otherwise the matrix is wrapped as owning.
      Mat4d ret = (cPtr == IntPtr.Zero) ? null : new Mat4d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // A null value is passed on as a zero pointer through getCPtr.
      visPINVOKE.Camera_ViewMatrix_set(swigCPtr, Mat4d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Member order fixes the integer values exchanged with the native camera through Projection.
  /// </summary>
  public enum ProjectionType {
    PERSPECTIVE,
    ORTHO
  }

  /// <summary>
  /// Member order fixes the integer values passed by rotateScreenAxis.
  /// </summary>
  public enum ScreenAxis {
    SCREEN_X_AXIS,
    SCREEN_Y_AXIS,
    SCREEN_Z_AXIS
  }

}

}
