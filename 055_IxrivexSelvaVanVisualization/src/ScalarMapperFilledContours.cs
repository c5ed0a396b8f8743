/*
 * Wraps a native filled-contour scalar mapper. It follows the same wrapper pattern as
 * ScalarMapperContinuous and builds on ScalarMapperContinuousDomain. Calls go through visPINVOKE
 * with a pending-exception check after each. A managed subclass can override the mapping and tick
 * virtuals. The parameterless constructor detects those overrides by reflection and registers
 * delegates so native code can call back into them. Each override's base call is then routed to an
 * explicit native entry point. Ownership of the native object follows swigCMemOwn, which Dispose
 * honors and swigRelease clears.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class ScalarMapperFilledContours : ScalarMapperContinuousDomain {
  /// <summary>
  /// This class's own native pointer. The base levels hold upcast pointers of their own.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to native code for overridden methods, null otherwise. Holding them in fields
  /// keeps them alive for as long as the wrapper lives.
  /// </summary>
  private SwigDelegateScalarMapperFilledContours_0 swigDelegate0;
  private SwigDelegateScalarMapperFilledContours_1 swigDelegate1;
  private SwigDelegateScalarMapperFilledContours_2 swigDelegate2;
  private SwigDelegateScalarMapperFilledContours_3 swigDelegate3;
  private SwigDelegateScalarMapperFilledContours_4 swigDelegate4;
  private SwigDelegateScalarMapperFilledContours_5 swigDelegate5;

  /// <summary>
  /// Wraps an existing pointer and connects no callbacks. cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  public ScalarMapperFilledContours(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ScalarMapperFilledContours_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarMapperFilledContours obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned. It clears ownership so the following Dispose only detaches, then returns
  /// the live handle.
  /// </summary>
  public static HandleRef swigRelease(ScalarMapperFilledContours obj) {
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
  /// Deletes the native object only when owned, zeroes the pointer, then runs the base Dispose
  /// inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_ScalarMapperFilledContours(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object, checks for a native exception, and only then registers
  /// callbacks for any overrides.
  /// </summary>
  public ScalarMapperFilledContours() : this(visPINVOKE.new_ScalarMapperFilledContours(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The range is read through methods here, while ScalarMapperContinuous exposes it as
  /// RangeMinimum and RangeMaximum properties.
  /// </summary>
  public double rangeMinimum() {
    double ret = visPINVOKE.ScalarMapperFilledContours_rangeMinimum(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rangeMaximum() {
    double ret = visPINVOKE.ScalarMapperFilledContours_rangeMaximum(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colors come first and values second, the reverse of ScalarMapperContinuous.setColorsAtValues.
  /// </summary>
  public void setColorsAtValues(Color3fArr colorArray, DoubleArr values) {
    visPINVOKE.ScalarMapperFilledContours_setColorsAtValues(swigCPtr, Color3fArr.getCPtr(colorArray), DoubleArr.getCPtr(values));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When a subclass overrides this method, a call that reaches this body is that override's base
  /// call. The explicit native entry point then runs the native implementation, so the call does
  /// not return through the registered delegate. The Vec2f result owns its native object.
  /// </summary>
  public override Vec2f mapToTextureCoordinate(double scalarValue) {
    Vec2f ret = new Vec2f((SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0) ? visPINVOKE.ScalarMapperFilledContours_mapToTextureCoordinateSwigExplicitScalarMapperFilledContours(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperFilledContours_mapToTextureCoordinate(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing as mapToTextureCoordinate, and the result owns its native color.
  /// </summary>
  public override Color3f mapToColor(double scalarValue) {
    Color3f ret = new Color3f((SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1) ? visPINVOKE.ScalarMapperFilledContours_mapToColorSwigExplicitScalarMapperFilledContours(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperFilledContours_mapToColor(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing. The image is sent as its native pointer.
  /// </summary>
  public override bool updateTexture(Image image) {
    bool ret = (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2) ? visPINVOKE.ScalarMapperFilledContours_updateTextureSwigExplicitScalarMapperFilledContours(swigCPtr, Image.getCPtr(image)) : visPINVOKE.ScalarMapperFilledContours_updateTexture(swigCPtr, Image.getCPtr(image)));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing, decided per call by reflection on the runtime type.
  /// </summary>
  public override double normalizedValue(double domainValue) {
    double ret = (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3) ? visPINVOKE.ScalarMapperFilledContours_normalizedValueSwigExplicitScalarMapperFilledContours(swigCPtr, domainValue) : visPINVOKE.ScalarMapperFilledContours_normalizedValue(swigCPtr, domainValue));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same routing, going from a normalized position back to a domain value.
  /// </summary>
  public override double domainValue(double normalizedPosition) {
    double ret = (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4) ? visPINVOKE.ScalarMapperFilledContours_domainValueSwigExplicitScalarMapperFilledContours(swigCPtr, normalizedPosition) : visPINVOKE.ScalarMapperFilledContours_domainValue(swigCPtr, normalizedPosition));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike ScalarMapperContinuous, this class overrides tickValuesHint, so it gets the same
  /// explicit-or-ordinary routing. The DoubleArr result owns its array.
  /// </summary>
  public override DoubleArr tickValuesHint() {
    DoubleArr ret = new DoubleArr((SwigDerivedClassHasMethod("tickValuesHint", swigMethodTypes5) ? visPINVOKE.ScalarMapperFilledContours_tickValuesHintSwigExplicitScalarMapperFilledContours(swigCPtr) : visPINVOKE.ScalarMapperFilledContours_tickValuesHint(swigCPtr)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero result gives null. Otherwise the pointer is wrapped as owned and addRef is called on
  /// the wrapper. No callbacks are connected for it.
  /// </summary>
  public new static ScalarMapperFilledContours castFromBaseClass(ScalarMapper baseClass) {
    IntPtr cPtr = visPINVOKE.ScalarMapperFilledContours_castFromBaseClass(ScalarMapper.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    ScalarMapperFilledContours ret = (cPtr == IntPtr.Zero) ? null : new ScalarMapperFilledContours(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass overrides, then passes all six slots to
  /// native code in one call, with nulls for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScalarMapperFilledContours_0(SwigDirectorMethodmapToTextureCoordinate);
    if (SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScalarMapperFilledContours_1(SwigDirectorMethodmapToColor);
    if (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScalarMapperFilledContours_2(SwigDirectorMethodupdateTexture);
    if (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScalarMapperFilledContours_3(SwigDirectorMethodnormalizedValue);
    if (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScalarMapperFilledContours_4(SwigDirectorMethoddomainValue);
    if (SwigDerivedClassHasMethod("tickValuesHint", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScalarMapperFilledContours_5(SwigDirectorMethodtickValuesHint);
    visPINVOKE.ScalarMapperFilledContours_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// True only for a virtual method with this name and exact parameter types that is declared in a
  /// strict subclass of ScalarMapperFilledContours and is not its own first declaration. Example: a
  /// subclass overriding tickValuesHint() matches the empty type array and returns true. On a plain
  /// ScalarMapperFilledContours the declaring type is the class itself, so the result is false.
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
        // Parameter types must be equal, not merely assignable.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ScalarMapperFilledContours)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Entry point for native code. It calls the virtual so the managed override runs, then returns
  /// the result's native pointer, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodmapToTextureCoordinate(double scalarValue) {
    return Vec2f.getCPtr(mapToTextureCoordinate(scalarValue)).Handle;
  }

  private IntPtr SwigDirectorMethodmapToColor(double scalarValue) {
    return Color3f.getCPtr(mapToColor(scalarValue)).Handle;
  }

  /// <summary>
  /// A zero pointer becomes null. Other images are wrapped without ownership, so the native image
  /// is never deleted from here.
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
  /// Returns zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodtickValuesHint() {
    return DoubleArr.getCPtr(tickValuesHint()).Handle;
  }

  /// <summary>
  /// Signatures matched by SwigDerivedClassHasMethod. Index n goes with swigDelegate n, and the
  /// empty array stands for tickValuesHint().
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Image) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes5 = new Type[] {  };

  /// <summary>
  /// Callback shapes: native objects pass as IntPtr, while numbers and bool pass by value.
  /// </summary>
  public delegate IntPtr SwigDelegateScalarMapperFilledContours_0(double scalarValue);
  public delegate IntPtr SwigDelegateScalarMapperFilledContours_1(double scalarValue);
  public delegate bool SwigDelegateScalarMapperFilledContours_2(IntPtr image);
  public delegate double SwigDelegateScalarMapperFilledContours_3(double domainValue);
  public delegate double SwigDelegateScalarMapperFilledContours_4(double normalizedPosition);
  public delegate IntPtr SwigDelegateScalarMapperFilledContours_5();
}

}
