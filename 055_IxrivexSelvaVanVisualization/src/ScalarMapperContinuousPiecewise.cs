/*
 * Wraps a native piecewise continuous scalar mapper behind a handle and lets C# subclasses
 * override its virtual mapping methods. The parameterless constructor creates the native object
 * and then connects callbacks. The native side gets a delegate only for methods that a subclass
 * actually overrides, which SwigDerivedClassHasMethod finds by reflection. The public overrides
 * run the same check on every call to choose between two native entry points. Whether Dispose
 * deletes the native object depends on swigCMemOwn, and swigRelease hands the handle to the caller
 * after clearing that flag.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class ScalarMapperContinuousPiecewise : ScalarMapperContinuousDomain {
  /// <summary>
  /// Handle typed to this class. The base class keeps its own handle, built from the upcast pointer
  /// passed to its constructor.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to native code are kept in fields so the garbage collector cannot reclaim them
  /// while native code may still call through them. Each stays null when no subclass override
  /// exists.
  /// </summary>
  private SwigDelegateScalarMapperContinuousPiecewise_0 swigDelegate0;
  private SwigDelegateScalarMapperContinuousPiecewise_1 swigDelegate1;
  private SwigDelegateScalarMapperContinuousPiecewise_2 swigDelegate2;
  private SwigDelegateScalarMapperContinuousPiecewise_3 swigDelegate3;
  private SwigDelegateScalarMapperContinuousPiecewise_4 swigDelegate4;
  private SwigDelegateScalarMapperContinuousPiecewise_5 swigDelegate5;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the upcast pointer, while swigCPtr keeps the pointer exactly as given.
  /// </summary>
  public ScalarMapperContinuousPiecewise(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ScalarMapperContinuousPiecewise_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarMapperContinuousPiecewise obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing in C# on a null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out to the caller. The flag is cleared before Dispose, so Dispose only zeroes
  /// this wrapper's handle without deleting, and the copy taken earlier is returned still valid. A
  /// non-owning wrapper throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ScalarMapperContinuousPiecewise obj) {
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
  /// The lock keeps the finalizer and explicit calls apart. Clearing swigCMemOwn before the delete,
  /// and zeroing the handle afterwards, make a repeated call delete nothing here, while
  /// base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_ScalarMapperContinuousPiecewise(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Order matters: the native object must exist, and any pending native exception must be
  /// rethrown, before SwigDirectorConnect registers callbacks against swigCPtr.
  /// </summary>
  public ScalarMapperContinuousPiecewise() : this(visPINVOKE.new_ScalarMapperContinuousPiecewise(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public double rangeMinimum() {
    double ret = visPINVOKE.ScalarMapperContinuousPiecewise_rangeMinimum(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rangeMaximum() {
    double ret = visPINVOKE.ScalarMapperContinuousPiecewise_rangeMaximum(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setup(Color3fArr colorsFromToArray, DoubleArr tickValuesArray) {
    visPINVOKE.ScalarMapperContinuousPiecewise_setup(swigCPtr, Color3fArr.getCPtr(colorsFromToArray), DoubleArr.getCPtr(tickValuesArray));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Vec2f mapToTextureCoordinate(double scalarValue) {
    // When a subclass overrides this method, the SwigExplicit entry point runs this class's own
    // native implementation, so a subclass calling base.mapToTextureCoordinate is not sent back
    // into its own override. The returned pointer is wrapped as owned (true).
    Vec2f ret = new Vec2f((SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0) ? visPINVOKE.ScalarMapperContinuousPiecewise_mapToTextureCoordinateSwigExplicitScalarMapperContinuousPiecewise(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperContinuousPiecewise_mapToTextureCoordinate(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Color3f mapToColor(double scalarValue) {
    Color3f ret = new Color3f((SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1) ? visPINVOKE.ScalarMapperContinuousPiecewise_mapToColorSwigExplicitScalarMapperContinuousPiecewise(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperContinuousPiecewise_mapToColor(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool updateTexture(Image image) {
    // The image is passed by handle, and a null image gives a zero pointer through Image.getCPtr.
    bool ret = (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2) ? visPINVOKE.ScalarMapperContinuousPiecewise_updateTextureSwigExplicitScalarMapperContinuousPiecewise(swigCPtr, Image.getCPtr(image)) : visPINVOKE.ScalarMapperContinuousPiecewise_updateTexture(swigCPtr, Image.getCPtr(image)));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double normalizedValue(double domainValue) {
    double ret = (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3) ? visPINVOKE.ScalarMapperContinuousPiecewise_normalizedValueSwigExplicitScalarMapperContinuousPiecewise(swigCPtr, domainValue) : visPINVOKE.ScalarMapperContinuousPiecewise_normalizedValue(swigCPtr, domainValue));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double domainValue(double normalizedPosition) {
    double ret = (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4) ? visPINVOKE.ScalarMapperContinuousPiecewise_domainValueSwigExplicitScalarMapperContinuousPiecewise(swigCPtr, normalizedPosition) : visPINVOKE.ScalarMapperContinuousPiecewise_domainValue(swigCPtr, normalizedPosition));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. Otherwise the new wrapper owns its
  /// handle, and addRef is called on it before it is returned.
  /// </summary>
  public new static ScalarMapperContinuousPiecewise castFromBaseClass(ScalarMapper baseClass) {
    IntPtr cPtr = visPINVOKE.ScalarMapperContinuousPiecewise_castFromBaseClass(ScalarMapper.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    ScalarMapperContinuousPiecewise ret = (cPtr == IntPtr.Zero) ? null : new ScalarMapperContinuousPiecewise(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Fills slots 0 to 5 in the order of swigMethodTypes0 to swigMethodTypes5, leaving a slot null
  /// where there is no override, then hands all six to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScalarMapperContinuousPiecewise_0(SwigDirectorMethodmapToTextureCoordinate);
    if (SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScalarMapperContinuousPiecewise_1(SwigDirectorMethodmapToColor);
    if (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScalarMapperContinuousPiecewise_2(SwigDirectorMethodupdateTexture);
    if (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScalarMapperContinuousPiecewise_3(SwigDirectorMethodnormalizedValue);
    if (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScalarMapperContinuousPiecewise_4(SwigDirectorMethoddomainValue);
    if (SwigDerivedClassHasMethod("tickValuesHint", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScalarMapperContinuousPiecewise_5(SwigDirectorMethodtickValuesHint);
    visPINVOKE.ScalarMapperContinuousPiecewise_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for one named methodName whose
  /// parameter types equal methodTypes exactly and in order. Reflection runs on every call,
  /// including each mapping call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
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
      // Only a virtual method that is declared in a strict subclass and is not its own base
      // definition, that is, an override, counts. For example, a subclass overriding
      // mapToColor(double) passes each test, but on a plain instance of this class nothing
      // matches, so the result is false.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ScalarMapperContinuousPiecewise)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code: runs the C# override and returns the raw pointer of the wrapper it
  /// produced.
  /// </summary>
  private IntPtr SwigDirectorMethodmapToTextureCoordinate(double scalarValue) {
    return Vec2f.getCPtr(mapToTextureCoordinate(scalarValue)).Handle;
  }

  private IntPtr SwigDirectorMethodmapToColor(double scalarValue) {
    return Color3f.getCPtr(mapToColor(scalarValue)).Handle;
  }

  /// <summary>
  /// Wraps the incoming image without ownership (false), so disposing the wrapper leaves the native
  /// image alive. A zero pointer becomes null.
  /// </summary>
  private bool SwigDirectorMethodupdateTexture(IntPtr image) {
    return updateTexture((image == IntPtr.Zero) ? null : new Image(image, false));
  }

  private double SwigDirectorMethodnormalizedValue(double domainValue) {
    return normalizedValue(domainValue);
  }

  private double SwigDirectorMethoddomainValue(double normalizedPosition) {
    return domainValue(normalizedPosition);
  }

  /// <summary>
  /// Calls tickValuesHint through the runtime type and returns the handle of the resulting array.
  /// </summary>
  private IntPtr SwigDirectorMethodtickValuesHint() {
    return DoubleArr.getCPtr(tickValuesHint()).Handle;
  }

  /// <summary>
  /// Parameter signatures for slots 0 to 5, used to match overrides. Slot 5, tickValuesHint, takes
  /// no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Image) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Callback shapes seen by native code: object results travel back as IntPtr handles, and the
  /// image arrives as a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateScalarMapperContinuousPiecewise_0(double scalarValue);
  public delegate IntPtr SwigDelegateScalarMapperContinuousPiecewise_1(double scalarValue);
  public delegate bool SwigDelegateScalarMapperContinuousPiecewise_2(IntPtr image);
  public delegate double SwigDelegateScalarMapperContinuousPiecewise_3(double domainValue);
  public delegate double SwigDelegateScalarMapperContinuousPiecewise_4(double normalizedPosition);
  public delegate IntPtr SwigDelegateScalarMapperContinuousPiecewise_5();
}

}
