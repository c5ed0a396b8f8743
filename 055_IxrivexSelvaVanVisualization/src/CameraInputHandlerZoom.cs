/*
 * Wraps a native zoom camera input handler so that managed code can both call it and subclass it.
 * The constructors create the native object and then connect callbacks for each virtual method a
 * subclass overrides, so the native side can call back into those overrides through the stored
 * delegates. Each forwarding method checks for a pending native exception after the call and
 * rethrows it in managed code. Disposal deletes the native object only while this wrapper owns it,
 * and it zeroes the handle so that a repeated Dispose does nothing.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class CameraInputHandlerZoom : CameraInputHandler {
  /// <summary>
  /// The base wrapper receives the pointer upcast to the base type, while this class keeps the raw
  /// pointer for its own native calls.
  /// </summary>
  public CameraInputHandlerZoom(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.CameraInputHandlerZoom_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CameraInputHandlerZoom obj) {
    // A null wrapper maps to a zero handle instead of dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. Ownership is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle and does not delete the object, and the old handle is returned.
  /// It throws if this wrapper never owned the memory, and a null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(CameraInputHandlerZoom obj) {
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
    // The lock keeps concurrent Dispose calls from deleting the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_CameraInputHandlerZoom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check runs only after the wrapper already exists. Director connection
  /// happens only if native construction raised nothing.
  /// </summary>
  public CameraInputHandlerZoom(bool updateEyePositionOnSetRotationPoint) : this(visPINVOKE.new_CameraInputHandlerZoom__SWIG_0(updateEyePositionOnSetRotationPoint), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public CameraInputHandlerZoom() : this(visPINVOKE.new_CameraInputHandlerZoom__SWIG_1(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public override void wheelEvent(WheelEvent theWheelEvent) {
    // A subclass override reaches this method only through base.wheelEvent. In that case the
    // explicit entry runs the native class's own behaviour, so the call does not dispatch
    // virtually back into the override and recurse. Otherwise the ordinary virtual entry is used.
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes3)) visPINVOKE.CameraInputHandlerZoom_wheelEventSwigExplicitCameraInputHandlerZoom__SWIG_0(swigCPtr, WheelEvent.getCPtr(theWheelEvent)); else visPINVOKE.CameraInputHandlerZoom_wheelEvent__SWIG_0(swigCPtr, WheelEvent.getCPtr(theWheelEvent));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void wheelEvent(WheelEvent theWheelEvent, Vec3d pos) {
    // Uses the same dispatch as the one-argument overload, but it is keyed on the (WheelEvent,
    // Vec3d) signature, so overriding one overload does not switch the other.
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes4)) visPINVOKE.CameraInputHandlerZoom_wheelEventSwigExplicitCameraInputHandlerZoom__SWIG_1(swigCPtr, WheelEvent.getCPtr(theWheelEvent), Vec3d.getCPtr(pos)); else visPINVOKE.CameraInputHandlerZoom_wheelEvent__SWIG_1(swigCPtr, WheelEvent.getCPtr(theWheelEvent), Vec3d.getCPtr(pos));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is virtual rather than an override, so subclasses override it here. The native int result
  /// is cast to the enum as is.
  /// </summary>
  protected virtual CameraInputHandler.NavigationType navigationTypeFromInputState(int mouseButtons, int keyboardModifiers) {
    int ret = SwigDerivedClassHasMethod("navigationTypeFromInputState", swigMethodTypes5) ? visPINVOKE.CameraInputHandlerZoom_navigationTypeFromInputStateSwigExplicitCameraInputHandlerZoom(swigCPtr, mouseButtons, keyboardModifiers) : visPINVOKE.CameraInputHandlerZoom_navigationTypeFromInputState(swigCPtr, mouseButtons, keyboardModifiers);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return (CameraInputHandler.NavigationType)ret;
  }

  protected override CameraInputHandler.NavigationType wheelNavigationType() {
    int ret = SwigDerivedClassHasMethod("wheelNavigationType", swigMethodTypes7) ? visPINVOKE.CameraInputHandlerZoom_wheelNavigationTypeSwigExplicitCameraInputHandlerZoom(swigCPtr) : visPINVOKE.CameraInputHandlerZoom_wheelNavigationType(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return (CameraInputHandler.NavigationType)ret;
  }

  public static CameraInputHandlerZoom castFromBaseClass(CameraInputHandler baseClass) {
    // A null baseClass becomes a zero pointer, and a zero native result yields null. A created
    // wrapper owns its memory, and addRef runs only on it.
    IntPtr cPtr = visPINVOKE.CameraInputHandlerZoom_castFromBaseClass(CameraInputHandler.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    CameraInputHandlerZoom ret = (cPtr == IntPtr.Zero) ? null : new CameraInputHandlerZoom(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is built only for each method a subclass overrides; the rest stay null. All eight
    // slots go to native code in the order of swigMethodTypes0 to 7. The fields keep the delegates
    // alive so that the garbage collector does not reclaim them while native code holds their
    // function pointers.
    if (SwigDerivedClassHasMethod("mousePressEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCameraInputHandlerZoom_0(SwigDirectorMethodmousePressEvent);
    if (SwigDerivedClassHasMethod("mouseMoveEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCameraInputHandlerZoom_1(SwigDirectorMethodmouseMoveEvent);
    if (SwigDerivedClassHasMethod("mouseReleaseEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCameraInputHandlerZoom_2(SwigDirectorMethodmouseReleaseEvent);
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCameraInputHandlerZoom_3(SwigDirectorMethodwheelEvent__SWIG_0);
    if (SwigDerivedClassHasMethod("wheelEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCameraInputHandlerZoom_4(SwigDirectorMethodwheelEvent__SWIG_1);
    if (SwigDerivedClassHasMethod("navigationTypeFromInputState", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCameraInputHandlerZoom_5(SwigDirectorMethodnavigationTypeFromInputState);
    if (SwigDerivedClassHasMethod("reverseZoom", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCameraInputHandlerZoom_6(SwigDirectorMethodreverseZoom);
    if (SwigDerivedClassHasMethod("wheelNavigationType", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCameraInputHandlerZoom_7(SwigDirectorMethodwheelNavigationType);
    visPINVOKE.CameraInputHandlerZoom_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Reflects over the runtime type's public and non-public instance methods, so protected
    // overrides are found as well. This runs on every forwarding call, not only at construction.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Parameter types must match exactly and in order. For example, wheelEvent(WheelEvent)
        // fails against swigMethodTypes4 because the counts differ.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Returns true only for a real override: the method is virtual, it is declared in a strict
      // subclass, and its base definition lies in another type. For a plain CameraInputHandlerZoom
      // the declaring type is not a subclass of itself, so the result is false. A method declared
      // with new virtual is its own base definition, so it also gives false.
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(CameraInputHandlerZoom)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodmousePressEvent(int buttonPressed, IntPtr mouseEvent) {
    // Native pointers are wrapped without ownership, so the managed event objects never delete the
    // native events. The int value is cast to MouseButton.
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
    wheelEvent(new WheelEvent(theWheelEvent, false), new Vec3d(pos, false));
  }

  private int SwigDirectorMethodnavigationTypeFromInputState(int mouseButtons, int keyboardModifiers) {
    return (int)navigationTypeFromInputState(mouseButtons, keyboardModifiers);
  }

  private bool SwigDirectorMethodreverseZoom() {
    return reverseZoom();
  }

  private int SwigDirectorMethodwheelNavigationType() {
    return (int)wheelNavigationType();
  }

  private HandleRef swigCPtr;
  private SwigDelegateCameraInputHandlerZoom_0 swigDelegate0;
  private SwigDelegateCameraInputHandlerZoom_1 swigDelegate1;
  private SwigDelegateCameraInputHandlerZoom_2 swigDelegate2;
  private SwigDelegateCameraInputHandlerZoom_3 swigDelegate3;
  private SwigDelegateCameraInputHandlerZoom_4 swigDelegate4;
  private SwigDelegateCameraInputHandlerZoom_5 swigDelegate5;
  private SwigDelegateCameraInputHandlerZoom_6 swigDelegate6;
  private SwigDelegateCameraInputHandlerZoom_7 swigDelegate7;
  /// <summary>
  /// Signatures for the override checks, indexed like the delegates: entries 0 and 2 take a button
  /// and an event, entry 5 takes two ints, and entries 6 and 7 take nothing.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(MouseButton), typeof(MouseEvent) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(MouseEvent) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(MouseButton), typeof(MouseEvent) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(WheelEvent) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(WheelEvent), typeof(Vec3d) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };

  /// <summary>
  /// Delegate shapes passed to native code: objects cross as IntPtr and enums as int, matching the
  /// director methods above.
  /// </summary>
  public delegate void SwigDelegateCameraInputHandlerZoom_0(int buttonPressed, IntPtr mouseEvent);
  public delegate bool SwigDelegateCameraInputHandlerZoom_1(IntPtr mouseEvent);
  public delegate void SwigDelegateCameraInputHandlerZoom_2(int buttonReleased, IntPtr mouseEvent);
  public delegate void SwigDelegateCameraInputHandlerZoom_3(IntPtr theWheelEvent);
  public delegate void SwigDelegateCameraInputHandlerZoom_4(IntPtr theWheelEvent, IntPtr pos);
  public delegate int SwigDelegateCameraInputHandlerZoom_5(int mouseButtons, int keyboardModifiers);
  public delegate bool SwigDelegateCameraInputHandlerZoom_6();
  public delegate int SwigDelegateCameraInputHandlerZoom_7();
}

}
