/*
 * Wraps the native walk variant of the camera input handler, layered on CameraInputHandler. It
 * keeps its own native pointer while the base wrapper holds the upcast one, and it shares the
 * inherited ownership flag. It repeats the director machinery against the walk-specific native
 * entry points, counting only overrides made below CameraInputHandlerWalk. castFromBaseClass turns
 * a base wrapper into a walk wrapper through a native cast.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class CameraInputHandlerWalk : CameraInputHandler {
  /// <summary>
  /// Hides the base field of the same name: this one holds the walk pointer, and the base one holds
  /// the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Also used by castFromBaseClass. Going through the base IntPtr constructor means the base
  /// director connection never runs for a walk object.
  /// </summary>
  public CameraInputHandlerWalk(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.CameraInputHandlerWalk_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraInputHandlerWalk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same contract as the base swigRelease: it throws when not owning. It clears the
  /// shared ownership flag first, so Dispose zeroes both handles without deleting.
  /// </summary>
  public static HandleRef swigRelease(CameraInputHandlerWalk obj) {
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

  protected override void Dispose(bool disposing) {
    // Trace: an owning walk object deletes through delete_CameraInputHandlerWalk and clears
    // swigCMemOwn. base.Dispose then finds the flag false and only zeroes its upcast handle, so
    // the native object is deleted once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_CameraInputHandlerWalk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owning native walk object and connects only this class's director delegates,
  /// through the walk native connector.
  /// </summary>
  public CameraInputHandlerWalk() : this(visPINVOKE.new_CameraInputHandlerWalk(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public override void wheelEvent(WheelEvent theWheelEvent) {
    // The override check uses this class's reflection test, so only an override declared below
    // CameraInputHandlerWalk selects the explicit entry.
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes3)) visPINVOKE.CameraInputHandlerWalk_wheelEventSwigExplicitCameraInputHandlerWalk__SWIG_0(swigCPtr, WheelEvent.getCPtr(theWheelEvent)); else visPINVOKE.CameraInputHandlerWalk_wheelEvent__SWIG_0(swigCPtr, WheelEvent.getCPtr(theWheelEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void wheelEvent(WheelEvent theWheelEvent, Vec3d pos) {
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes4)) visPINVOKE.CameraInputHandlerWalk_wheelEventSwigExplicitCameraInputHandlerWalk__SWIG_1(swigCPtr, WheelEvent.getCPtr(theWheelEvent), Vec3d.getCPtr(pos)); else visPINVOKE.CameraInputHandlerWalk_wheelEvent__SWIG_1(swigCPtr, WheelEvent.getCPtr(theWheelEvent), Vec3d.getCPtr(pos));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinimumTargetDistance(double minDistance) {
    visPINVOKE.CameraInputHandlerWalk_setMinimumTargetDistance(swigCPtr, minDistance);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual without override, so it opens a new slot that hides the public base method. A
  /// call through a CameraInputHandler reference reaches the base version. A subclass override of
  /// this method passes the reflection test because its base definition lies in
  /// CameraInputHandlerWalk.
  /// </summary>
  protected virtual CameraInputHandler.NavigationType navigationTypeFromInputState(int mouseButtons, int keyboardModifiers) {
    int returnValue = SwigDerivedClassHasMethod("navigationTypeFromInputState", swigMethodTypes5) ? visPINVOKE.CameraInputHandlerWalk_navigationTypeFromInputStateSwigExplicitCameraInputHandlerWalk(swigCPtr, mouseButtons, keyboardModifiers) : visPINVOKE.CameraInputHandlerWalk_navigationTypeFromInputState(swigCPtr, mouseButtons, keyboardModifiers);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return (CameraInputHandler.NavigationType)returnValue;
  }

  protected override CameraInputHandler.NavigationType wheelNavigationType() {
    int returnValue = SwigDerivedClassHasMethod("wheelNavigationType", swigMethodTypes7) ? visPINVOKE.CameraInputHandlerWalk_wheelNavigationTypeSwigExplicitCameraInputHandlerWalk(swigCPtr) : visPINVOKE.CameraInputHandlerWalk_wheelNavigationType(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return (CameraInputHandler.NavigationType)returnValue;
  }

  public static CameraInputHandlerWalk castFromBaseClass(CameraInputHandler baseClass) {
    // A null baseClass passes a zero handle, and a zero result returns null.
    IntPtr cPtr = visPINVOKE.CameraInputHandlerWalk_castFromBaseClass(CameraInputHandler.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // The new wrapper owns its pointer and takes a reference through addRef, as camera() does in
    // the base class.
    CameraInputHandlerWalk ret = (cPtr == IntPtr.Zero) ? null : new CameraInputHandlerWalk(cPtr, true);
    if (ret != null)
      ret.addRef();
    return ret;
  }

  public delegate void SwigDelegateCameraInputHandlerWalk_0(int buttonPressed, IntPtr mouseEvent);
  public delegate bool SwigDelegateCameraInputHandlerWalk_1(IntPtr mouseEvent);
  public delegate void SwigDelegateCameraInputHandlerWalk_2(int buttonReleased, IntPtr mouseEvent);
  public delegate void SwigDelegateCameraInputHandlerWalk_3(IntPtr theWheelEvent);
  public delegate void SwigDelegateCameraInputHandlerWalk_4(IntPtr theWheelEvent, IntPtr pos);
  public delegate int SwigDelegateCameraInputHandlerWalk_5(int mouseButtons, int keyboardModifiers);
  public delegate bool SwigDelegateCameraInputHandlerWalk_6();
  public delegate int SwigDelegateCameraInputHandlerWalk_7();

  private SwigDelegateCameraInputHandlerWalk_0 swigDelegate0;
  private SwigDelegateCameraInputHandlerWalk_1 swigDelegate1;
  private SwigDelegateCameraInputHandlerWalk_2 swigDelegate2;
  private SwigDelegateCameraInputHandlerWalk_3 swigDelegate3;
  private SwigDelegateCameraInputHandlerWalk_4 swigDelegate4;
  private SwigDelegateCameraInputHandlerWalk_5 swigDelegate5;
  private SwigDelegateCameraInputHandlerWalk_6 swigDelegate6;
  private SwigDelegateCameraInputHandlerWalk_7 swigDelegate7;

  /// <summary>
  /// Runs once, from the default constructor. Because its test is against CameraInputHandlerWalk, a
  /// bare walk object passes all eight slots as null, even for the wheelEvent overloads it
  /// overrides itself.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mousePressEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCameraInputHandlerWalk_0(SwigDirectorMethodmousePressEvent);
    if (SwigDerivedClassHasMethod("mouseMoveEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCameraInputHandlerWalk_1(SwigDirectorMethodmouseMoveEvent);
    if (SwigDerivedClassHasMethod("mouseReleaseEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCameraInputHandlerWalk_2(SwigDirectorMethodmouseReleaseEvent);
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCameraInputHandlerWalk_3(SwigDirectorMethodwheelEvent__SWIG_0);
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCameraInputHandlerWalk_4(SwigDirectorMethodwheelEvent__SWIG_1);
    if (SwigDerivedClassHasMethod("navigationTypeFromInputState", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCameraInputHandlerWalk_5(SwigDirectorMethodnavigationTypeFromInputState);
    if (SwigDerivedClassHasMethod("reverseZoom", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCameraInputHandlerWalk_6(SwigDirectorMethodreverseZoom);
    if (SwigDerivedClassHasMethod("wheelNavigationType", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCameraInputHandlerWalk_7(SwigDirectorMethodwheelNavigationType);
    visPINVOKE.CameraInputHandlerWalk_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Runs the same scan as the base class, but the declaring type must be a strict subclass of
  /// CameraInputHandlerWalk. Example: on a CameraInputHandlerWalk instance, its own wheelEvent
  /// override is declared in CameraInputHandlerWalk, which is not a subclass of itself, so the test
  /// is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(CameraInputHandlerWalk)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodmousePressEvent(int buttonPressed, IntPtr mouseEvent) {
    mousePressEvent((MouseButton)buttonPressed, new MouseEvent(mouseEvent, false));
  }

  private bool SwigDirectorMethodmouseMoveEvent(IntPtr mouseEvent) {
    return mouseMoveEvent(new MouseEvent(mouseEvent, false));
  }

  private void SwigDirectorMethodmouseReleaseEvent(int buttonReleased, IntPtr mouseEvent) {
    mouseReleaseEvent((MouseButton)buttonReleased, new MouseEvent(mouseEvent, false));
  }

  private void SwigDirectorMethodwheelEvent__SWIG_0(IntPtr theWheelEvent) {
    wheelEvent(new WheelEvent(theWheelEvent, false));
  }

  private void SwigDirectorMethodwheelEvent__SWIG_1(IntPtr theWheelEvent, IntPtr pos) {
    // An override of the two-argument wheelEvent in a further subclass receives non-owning
    // wrappers of both pointers.
    wheelEvent(new WheelEvent(theWheelEvent, false), new Vec3d(pos, false));
  }

  private int SwigDirectorMethodnavigationTypeFromInputState(int mouseButtons, int keyboardModifiers) {
    // Calls the hiding navigationTypeFromInputState declared in this class, not the public base
    // one.
    return (int)navigationTypeFromInputState(mouseButtons, keyboardModifiers);
  }

  private bool SwigDirectorMethodreverseZoom() {
    return reverseZoom();
  }

  private int SwigDirectorMethodwheelNavigationType() {
    return (int)wheelNavigationType();
  }

  /// <summary>
  /// The method names checked against these lists must match the overridable methods exactly, or
  /// overrides go undetected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(MouseButton), typeof(MouseEvent) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(MouseEvent) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(MouseButton), typeof(MouseEvent) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(WheelEvent) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(WheelEvent), typeof(Vec3d) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
}

}
