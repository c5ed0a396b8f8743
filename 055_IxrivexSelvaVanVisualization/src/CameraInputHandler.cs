/*
 * Wraps a native camera input handler so managed code can drive camera navigation and receive its
 * input callbacks. Each call passes the stored native handle to visPINVOKE and then rethrows any
 * exception the native side left pending. Overridable event methods work in both directions. At
 * construction, reflection finds which of them a managed subclass overrides, and a delegate for
 * each one found is handed to native code. Native calls then come back through the private
 * director methods into the override. Ownership of the native object rests on the inherited
 * swigCMemOwn flag, which swigRelease and Dispose clear before the object is given away or
 * deleted.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class CameraInputHandler : RefCountedObject {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives an upcast pointer,
  /// so each wrapper level keeps its own handle. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Used by the default constructor and to wrap pointers returned from native calls. cMemoryOwn
  /// decides whether Dispose deletes the native object. This path does not connect director
  /// callbacks.
  /// </summary>
  public CameraInputHandler(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.CameraInputHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraInputHandler obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call passes a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. Ownership is cleared before Dispose, so Dispose
  /// only zeroes the handle instead of deleting, and the pointer taken beforehand is returned. A
  /// wrapper that does not own its object throws; null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(CameraInputHandler obj) {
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
    // Locking the wrapper keeps two concurrent Dispose calls from both deleting the native object.
    lock(this) {
      // After the first run the handle is zero, so a second Dispose skips deletion and only
      // reaches the base call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_CameraInputHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The members are sent to and read from native code as their int values (NONE is 0, ROLL is 5).
  /// Reordering or inserting members changes what native code receives.
  /// </summary>
  public enum NavigationType {
    NONE,
    PAN,
    WALK,
    ZOOM,
    ROTATE,
    ROLL
  }

  /// <summary>
  /// Creates and owns a new native object and surfaces any construction error. Only after that does
  /// it connect the director callbacks for methods a subclass overrides.
  /// </summary>
  public CameraInputHandler() : this(visPINVOKE.new_CameraInputHandler(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void mousePressEvent(MouseButton buttonPressed, MouseEvent mouseEvent) {
    // When the runtime type overrides this method, the explicit entry point is called, which runs
    // the native implementation directly; otherwise the ordinary virtual native entry is used. A
    // subclass calling base.mousePressEvent therefore reaches the native code instead of being
    // routed back into its own override.
    if (SwigDerivedClassHasMethod("mousePressEvent", swigMethodTypes0)) visPINVOKE.CameraInputHandler_mousePressEventSwigExplicitCameraInputHandler(swigCPtr, (int)buttonPressed, MouseEvent.getCPtr(mouseEvent)); else visPINVOKE.CameraInputHandler_mousePressEvent(swigCPtr, (int)buttonPressed, MouseEvent.getCPtr(mouseEvent));
    // Native errors are not thrown across the boundary; they are recorded as pending and rethrown
    // here after the call returns.
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool mouseMoveEvent(MouseEvent mouseEvent) {
    // Makes the same explicit-or-virtual choice as mousePressEvent. The native bool is returned
    // only after the pending-exception check, so a failed call throws instead of returning.
    bool returnValue = SwigDerivedClassHasMethod("mouseMoveEvent", swigMethodTypes1) ? visPINVOKE.CameraInputHandler_mouseMoveEventSwigExplicitCameraInputHandler(swigCPtr, MouseEvent.getCPtr(mouseEvent)) : visPINVOKE.CameraInputHandler_mouseMoveEvent(swigCPtr, MouseEvent.getCPtr(mouseEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public virtual void mouseReleaseEvent(MouseButton buttonReleased, MouseEvent mouseEvent) {
    if (SwigDerivedClassHasMethod("mouseReleaseEvent", swigMethodTypes2)) visPINVOKE.CameraInputHandler_mouseReleaseEventSwigExplicitCameraInputHandler(swigCPtr, (int)buttonReleased, MouseEvent.getCPtr(mouseEvent)); else visPINVOKE.CameraInputHandler_mouseReleaseEvent(swigCPtr, (int)buttonReleased, MouseEvent.getCPtr(mouseEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void wheelEvent(WheelEvent theWheelEvent) {
    // The one-argument and two-argument overloads are told apart by their parameter lists,
    // swigMethodTypes3 and swigMethodTypes4. Overriding one does not mark the other as overridden.
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes3)) visPINVOKE.CameraInputHandler_wheelEventSwigExplicitCameraInputHandler__SWIG_0(swigCPtr, WheelEvent.getCPtr(theWheelEvent)); else visPINVOKE.CameraInputHandler_wheelEvent__SWIG_0(swigCPtr, WheelEvent.getCPtr(theWheelEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void wheelEvent(WheelEvent theWheelEvent, Vec3d position) {
    // A null position becomes a null native pointer through getCPtr.
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes4)) visPINVOKE.CameraInputHandler_wheelEventSwigExplicitCameraInputHandler__SWIG_1(swigCPtr, WheelEvent.getCPtr(theWheelEvent), Vec3d.getCPtr(position)); else visPINVOKE.CameraInputHandler_wheelEvent__SWIG_1(swigCPtr, WheelEvent.getCPtr(theWheelEvent), Vec3d.getCPtr(position));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual members such as this one call the native function directly, with no override
  /// check.
  /// </summary>
  public double rotationSensitivity() {
    double returnValue = visPINVOKE.CameraInputHandler_rotationSensitivity(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setRotationSensitivity(double sensitivity) {
    visPINVOKE.CameraInputHandler_setRotationSensitivity(swigCPtr, sensitivity);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void startNavigation(CameraInputHandler.NavigationType navigationType, int x, int y) {
    // The navigation type travels to native code as its int value.
    visPINVOKE.CameraInputHandler_startNavigation(swigCPtr, (int)navigationType, x, y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool updateNavigation(int x, int y) {
    bool returnValue = visPINVOKE.CameraInputHandler_updateNavigation(swigCPtr, x, y);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void endNavigation() {
    visPINVOKE.CameraInputHandler_endNavigation(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The explicit-or-virtual choice here follows the same recursion rule as mousePressEvent. An
  /// override in a subclass is reached from native code through the director delegate.
  /// </summary>
  public virtual CameraInputHandler.NavigationType navigationTypeFromInputState(int mouseButtons, int keyboardModifiers) {
    int returnValue = SwigDerivedClassHasMethod("navigationTypeFromInputState", swigMethodTypes5) ? visPINVOKE.CameraInputHandler_navigationTypeFromInputStateSwigExplicitCameraInputHandler(swigCPtr, mouseButtons, keyboardModifiers) : visPINVOKE.CameraInputHandler_navigationTypeFromInputState(swigCPtr, mouseButtons, keyboardModifiers);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without validation, so a value outside NONE..ROLL comes back as an
    // unnamed NavigationType, not an error.
    return (CameraInputHandler.NavigationType)returnValue;
  }

  public virtual bool reverseZoom() {
    bool returnValue = SwigDerivedClassHasMethod("reverseZoom", swigMethodTypes6) ? visPINVOKE.CameraInputHandler_reverseZoomSwigExplicitCameraInputHandler(swigCPtr) : visPINVOKE.CameraInputHandler_reverseZoom(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Protected, so only subclasses can override it; native code reaches such an override through
  /// swigDelegate7.
  /// </summary>
  protected virtual CameraInputHandler.NavigationType wheelNavigationType() {
    int returnValue = SwigDerivedClassHasMethod("wheelNavigationType", swigMethodTypes7) ? visPINVOKE.CameraInputHandler_wheelNavigationTypeSwigExplicitCameraInputHandler(swigCPtr) : visPINVOKE.CameraInputHandler_wheelNavigationType(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return (CameraInputHandler.NavigationType)returnValue;
  }

  protected Camera camera() {
    IntPtr cPtr = visPINVOKE.CameraInputHandler_camera(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null with no reference taken. Otherwise the wrapper is created as
    // owning, and addRef is called on it before it is returned.
    Camera ret = (cPtr == IntPtr.Zero) ? null : new Camera(cPtr, true);
    if (ret != null)
      ret.addRef();
    return ret;
  }

  protected void setMinimumWalkTargetDistance(double distance) {
    visPINVOKE.CameraInputHandler_setMinimumWalkTargetDistance(swigCPtr, distance);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d RotationPoint {
    set {
      visPINVOKE.CameraInputHandler_RotationPoint_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.CameraInputHandler_RotationPoint_get(swigCPtr);
      // Unlike camera(), this wrapper is marked owning without an addRef call. It is built before
      // the pending-exception check, so a pending error still throws after wrapping.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double RollSensitivity {
    set {
      visPINVOKE.CameraInputHandler_RollSensitivity_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.CameraInputHandler_RollSensitivity_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double WalkSensitivity {
    set {
      visPINVOKE.CameraInputHandler_WalkSensitivity_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = visPINVOKE.CameraInputHandler_WalkSensitivity_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// There is no setter; the value is only read from native code, and the cast does not validate
  /// the int.
  /// </summary>
  public CameraInputHandler.NavigationType ActiveNavigation {
    get {
      int ret = visPINVOKE.CameraInputHandler_ActiveNavigation_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return (CameraInputHandler.NavigationType)ret;
    } 
  }

  /// <summary>
  /// Callback signatures seen from native code use only int, bool and IntPtr. Enums travel as int
  /// and objects as raw pointers, and the director methods below convert them back.
  /// </summary>
  public delegate void SwigDelegateCameraInputHandler_0(int buttonPressed, IntPtr mouseEvent);
  public delegate bool SwigDelegateCameraInputHandler_1(IntPtr mouseEvent);
  public delegate void SwigDelegateCameraInputHandler_2(int buttonReleased, IntPtr mouseEvent);
  public delegate void SwigDelegateCameraInputHandler_3(IntPtr theWheelEvent);
  public delegate void SwigDelegateCameraInputHandler_4(IntPtr theWheelEvent, IntPtr position);
  public delegate int SwigDelegateCameraInputHandler_5(int mouseButtons, int keyboardModifiers);
  public delegate bool SwigDelegateCameraInputHandler_6();
  public delegate int SwigDelegateCameraInputHandler_7();

  /// <summary>
  /// Holding the delegates in fields keeps them alive as long as this wrapper, while native code
  /// holds their function pointers. The delegate for a method that is not overridden stays null.
  /// </summary>
  private SwigDelegateCameraInputHandler_0 swigDelegate0;
  private SwigDelegateCameraInputHandler_1 swigDelegate1;
  private SwigDelegateCameraInputHandler_2 swigDelegate2;
  private SwigDelegateCameraInputHandler_3 swigDelegate3;
  private SwigDelegateCameraInputHandler_4 swigDelegate4;
  private SwigDelegateCameraInputHandler_5 swigDelegate5;
  private SwigDelegateCameraInputHandler_6 swigDelegate6;
  private SwigDelegateCameraInputHandler_7 swigDelegate7;

  /// <summary>
  /// Runs once, from the default constructor. Each of the eight methods gets a delegate only if the
  /// runtime type overrides it. All eight slots, null or not, are passed to native code in the
  /// order of the delegate types.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mousePressEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCameraInputHandler_0(SwigDirectorMethodmousePressEvent);
    if (SwigDerivedClassHasMethod("mouseMoveEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCameraInputHandler_1(SwigDirectorMethodmouseMoveEvent);
    if (SwigDerivedClassHasMethod("mouseReleaseEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCameraInputHandler_2(SwigDirectorMethodmouseReleaseEvent);
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCameraInputHandler_3(SwigDirectorMethodwheelEvent__SWIG_0);
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCameraInputHandler_4(SwigDirectorMethodwheelEvent__SWIG_1);
    if (SwigDerivedClassHasMethod("navigationTypeFromInputState", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCameraInputHandler_5(SwigDirectorMethodnavigationTypeFromInputState);
    if (SwigDerivedClassHasMethod("reverseZoom", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCameraInputHandler_6(SwigDirectorMethodreverseZoom);
    if (SwigDerivedClassHasMethod("wheelNavigationType", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCameraInputHandler_7(SwigDirectorMethodwheelNavigationType);
    visPINVOKE.CameraInputHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type, using reflection on
  /// each call. A method counts only if its name and exact parameter types match, it is virtual,
  /// and it is declared in a strict subclass of CameraInputHandler. It must also not be the
  /// method's first declaration. Example: for Foo : CameraInputHandler overriding reverseZoom, the
  /// declaring type is Foo and the base definition's is CameraInputHandler, so the result is true.
  /// A new virtual method in Foo fails because it is its own base definition.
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
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(CameraInputHandler)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodmousePressEvent(int buttonPressed, IntPtr mouseEvent) {
    // The event is wrapped as non-owning, so disposing the wrapper never deletes the native event.
    // The int is cast back to MouseButton without validation.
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

  private void SwigDirectorMethodwheelEvent__SWIG_1(IntPtr theWheelEvent, IntPtr position) {
    // Both arguments are wrapped as non-owning before the virtual two-argument overload is called.
    wheelEvent(new WheelEvent(theWheelEvent, false), new Vec3d(position, false));
  }

  private int SwigDirectorMethodnavigationTypeFromInputState(int mouseButtons, int keyboardModifiers) {
    // The override's enum result goes back to native code as its int value.
    return (int)navigationTypeFromInputState(mouseButtons, keyboardModifiers);
  }

  private bool SwigDirectorMethodreverseZoom() {
    return reverseZoom();
  }

  private int SwigDirectorMethodwheelNavigationType() {
    return (int)wheelNavigationType();
  }

  /// <summary>
  /// Parameter lists used to pick out the exact overload. Lists 0 and 2 are identical, so
  /// mousePressEvent and mouseReleaseEvent are told apart only by name. Lists 6 and 7 are empty,
  /// for the parameterless methods.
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
