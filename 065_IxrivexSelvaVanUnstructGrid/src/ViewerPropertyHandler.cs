/*
 * Wraps a native viewer property handler built from a PropertySet, using a handle in swigCPtr.
 * Each member forwards that handle through ugPINVOKE and rethrows any exception the native call
 * left pending. Properties can be reached two ways: generically, by PropertyKey through Variant
 * values, or through typed getter and setter pairs. Ownership follows the same rule as the other
 * handlers, so Dispose deletes the native object only while swigCMemOwn is set.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class ViewerPropertyHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn true only when this wrapper should delete the native object. With false it
  /// merely borrows the pointer.
  /// </summary>
  public ViewerPropertyHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ViewerPropertyHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object. Throws when this wrapper is not the owner, and gives
  /// a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(ViewerPropertyHandler obj) {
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

  ~ViewerPropertyHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Can be called from both Dispose and the finalizer. After the first call the handle is zero, so
  /// further calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ViewerPropertyHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ViewerPropertyHandler(PropertySet propSet) : this(ugPINVOKE.new_ViewerPropertyHandler(PropertySet.getCPtr(propSet)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Str propertySetClassType() {
    Str ret = new Str(ugPINVOKE.ViewerPropertyHandler_propertySetClassType(), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidPropertySet(PropertySet propSet) {
    bool ret = ugPINVOKE.ViewerPropertyHandler_isValidPropertySet(PropertySet.getCPtr(propSet));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches every key, including CUSTOM_DESCRIPTION and SHOW_INFO_BOX, which have no typed
  /// accessor in this class. The Variant is owned by the caller.
  /// </summary>
  public Variant propertyValue(PropertyKey key) {
    Variant ret = new Variant(ugPINVOKE.ViewerPropertyHandler_propertyValue(swigCPtr, (int)key), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key goes to native code as an int, for example VIEW_TITLE as 9. Data is passed as a
  /// handle, and a null Variant becomes a zero pointer.
  /// </summary>
  public void setPropertyValue(PropertyKey key, Variant data) {
    ugPINVOKE.ViewerPropertyHandler_setPropertyValue(swigCPtr, (int)key, Variant.getCPtr(data));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed pairs like this one cover ten of the twelve keys. Each pair passes its value straight to
  /// native code without checking it on the managed side.
  /// </summary>
  public double defaultFramesPerSecond() {
    double ret = ugPINVOKE.ViewerPropertyHandler_defaultFramesPerSecond(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultFramesPerSecond(double animationFPS) {
    ugPINVOKE.ViewerPropertyHandler_setDefaultFramesPerSecond(swigCPtr, animationFPS);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int firstFrameDelay() {
    int ret = ugPINVOKE.ViewerPropertyHandler_firstFrameDelay(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is forwarded unchanged, so any range limit, including on negative values, is enforced
  /// only by native code.
  /// </summary>
  public void setFirstFrameDelay(int milliSeconds) {
    ugPINVOKE.ViewerPropertyHandler_setFirstFrameDelay(swigCPtr, milliSeconds);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int lastFrameDelay() {
    int ret = ugPINVOKE.ViewerPropertyHandler_lastFrameDelay(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLastFrameDelay(int milliSeconds) {
    ugPINVOKE.ViewerPropertyHandler_setLastFrameDelay(swigCPtr, milliSeconds);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numberOfParticleTraceAnimationSteps() {
    int ret = ugPINVOKE.ViewerPropertyHandler_numberOfParticleTraceAnimationSteps(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as is. A zero or negative step count reaches native code without any check here.
  /// </summary>
  public void setNumberOfParticleTraceAnimationSteps(int numAnimationSteps) {
    ugPINVOKE.ViewerPropertyHandler_setNumberOfParticleTraceAnimationSteps(swigCPtr, numAnimationSteps);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasStartAnimation() {
    bool ret = ugPINVOKE.ViewerPropertyHandler_hasStartAnimation(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStartAnimation(bool start) {
    ugPINVOKE.ViewerPropertyHandler_setStartAnimation(swigCPtr, start);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly owned Color3f, which the caller should dispose.
  /// </summary>
  public Color3f haloColor() {
    Color3f ret = new Color3f(ugPINVOKE.ViewerPropertyHandler_haloColor(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color3f.getCPtr turns a null color into a zero pointer before the call.
  /// </summary>
  public void setHaloColor(Color3f color) {
    ugPINVOKE.ViewerPropertyHandler_setHaloColor(swigCPtr, Color3f.getCPtr(color));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int animatedCuttingPlaneIndex() {
    int ret = ugPINVOKE.ViewerPropertyHandler_animatedCuttingPlaneIndex(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is forwarded unchanged. Nothing on the managed side checks it against a count of
  /// cutting planes.
  /// </summary>
  public void setAnimatedCuttingPlaneIndex(int index) {
    ugPINVOKE.ViewerPropertyHandler_setAnimatedCuttingPlaneIndex(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public int animatedCuttingPlaneNumberOfFrames() {
    int ret = ugPINVOKE.ViewerPropertyHandler_animatedCuttingPlaneNumberOfFrames(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnimatedCuttingPlaneNumberOfFrames(int numFrames) {
    ugPINVOKE.ViewerPropertyHandler_setAnimatedCuttingPlaneNumberOfFrames(swigCPtr, numFrames);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public double animatedCuttingPlaneDistancePerFrame() {
    double ret = ugPINVOKE.ViewerPropertyHandler_animatedCuttingPlaneDistancePerFrame(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnimatedCuttingPlaneDistancePerFrame(double distance) {
    ugPINVOKE.ViewerPropertyHandler_setAnimatedCuttingPlaneDistancePerFrame(swigCPtr, distance);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Str is owned by the caller and should be disposed.
  /// </summary>
  public Str viewTitle() {
    Str ret = new Str(ugPINVOKE.ViewerPropertyHandler_viewTitle(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The title is passed by handle, so a null Str is sent as a zero pointer.
  /// </summary>
  public void setViewTitle(Str title) {
    ugPINVOKE.ViewerPropertyHandler_setViewTitle(swigCPtr, Str.getCPtr(title));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members are sent as ints in declaration order, from ANIMATION_FRAMES_PER_SECOND = 0 to
  /// SHOW_INFO_BOX = 11. Inserting or reordering members changes which native property each value
  /// names.
  /// </summary>
  public enum PropertyKey {
    ANIMATION_FRAMES_PER_SECOND,
    ANIMATION_FIRST_FRAME_DELAY,
    ANIMATION_LAST_FRAME_DELAY,
    NUM_PARTICLE_TRACE_STEPS,
    START_ANIMATION,
    HALO_COLOR,
    CUTTING_PLANE_INDEX_TO_ANIMATE,
    CUTTING_PLANE_NUM_ANIM_FRAMES,
    CUTTING_PLANE_ANIM_FRAME_DISTANCE,
    VIEW_TITLE,
    CUSTOM_DESCRIPTION,
    SHOW_INFO_BOX
  }

}

}
