/*
 * Wraps a native continuous scalar mapper so managed code can set its range and colors and map
 * scalar values to colors and texture coordinates. Each member passes the wrapper's native pointer
 * through visPINVOKE, then rethrows any exception the native side left pending. A managed subclass
 * can override the mapping virtuals. The parameterless constructor finds those overrides by
 * reflection and registers callback delegates, so native code that calls a virtual reaches the
 * managed override. The inherited swigCMemOwn flag decides whether Dispose deletes the native
 * object, and swigRelease clears it to hand ownership to the caller.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class ScalarMapperContinuous : ScalarMapperContinuousDomain {
  /// <summary>
  /// Native pointer as this class sees it. The base classes keep their own upcast pointers. Dispose
  /// sets this one to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code, one for each overridable method. Each stays null
  /// unless a subclass overrides that method. Keeping them in fields keeps them reachable by the
  /// garbage collector while native code may still call them.
  /// </summary>
  private SwigDelegateScalarMapperContinuous_0 swigDelegate0;
  private SwigDelegateScalarMapperContinuous_1 swigDelegate1;
  private SwigDelegateScalarMapperContinuous_2 swigDelegate2;
  private SwigDelegateScalarMapperContinuous_3 swigDelegate3;
  private SwigDelegateScalarMapperContinuous_4 swigDelegate4;
  private SwigDelegateScalarMapperContinuous_5 swigDelegate5;

  /// <summary>
  /// Wraps an existing native pointer and registers no callbacks. The base receives the pointer
  /// converted by the upcast call, and cMemoryOwn decides whether this wrapper deletes the native
  /// object.
  /// </summary>
  public ScalarMapperContinuous(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ScalarMapperContinuous_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarMapperContinuous obj) {
    // A null wrapper yields a zero handle, so passing null on to native code sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. It throws if this wrapper does not own
  /// it. It clears the flag before Dispose, so Dispose only detaches and does not delete. It then
  /// returns the handle, which still points at the live native object. A null argument gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(ScalarMapperContinuous obj) {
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
  /// Runs under a lock on the wrapper. It deletes the native object only if owned, then zeroes the
  /// pointer so a second Dispose skips this level. The base Dispose runs afterwards so each level
  /// releases its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_ScalarMapperContinuous(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native mapper that this wrapper owns. It checks for a native exception before
  /// connecting callbacks, because the connect call needs the new pointer.
  /// </summary>
  public ScalarMapperContinuous() : this(visPINVOKE.new_ScalarMapperContinuous(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public void setRange(double min, double max) {
    visPINVOKE.ScalarMapperContinuous_setRange(swigCPtr, min, max);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColors(Color3fArr colorArray) {
    visPINVOKE.ScalarMapperContinuous_setColors__SWIG_0(swigCPtr, Color3fArr.getCPtr(colorArray));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chosen table is sent to native code as its integer enum value.
  /// </summary>
  public void setColors(ColorTableFactory.ColorTable colorTable) {
    visPINVOKE.ScalarMapperContinuous_setColors__SWIG_1(swigCPtr, (int)colorTable);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes values first and colors second, the reverse of
  /// ScalarMapperFilledContours.setColorsAtValues.
  /// </summary>
  public void setColorsAtValues(DoubleArr values, Color3fArr colorAtValues) {
    visPINVOKE.ScalarMapperContinuous_setColorsAtValues(swigCPtr, DoubleArr.getCPtr(values), Color3fArr.getCPtr(colorAtValues));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When a subclass overrides this method, a call that reaches this body comes from that
  /// override's base call. In that case the explicit native entry point runs the native
  /// implementation directly, so the call does not come back through the delegate registered for
  /// the override. The returned Vec2f owns its native result.
  /// </summary>
  public override Vec2f mapToTextureCoordinate(double scalarValue) {
    Vec2f ret = new Vec2f((SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0) ? visPINVOKE.ScalarMapperContinuous_mapToTextureCoordinateSwigExplicitScalarMapperContinuous(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperContinuous_mapToTextureCoordinate(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Color3f mapToColor(double scalarValue) {
    // Uses the same explicit-or-ordinary routing as mapToTextureCoordinate. The returned Color3f
    // owns its native result.
    Color3f ret = new Color3f((SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1) ? visPINVOKE.ScalarMapperContinuous_mapToColorSwigExplicitScalarMapperContinuous(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperContinuous_mapToColor(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool updateTexture(Image image) {
    // Uses the same routing. The image goes across as its native pointer, and a null image is sent
    // as a zero pointer.
    bool ret = (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2) ? visPINVOKE.ScalarMapperContinuous_updateTextureSwigExplicitScalarMapperContinuous(swigCPtr, Image.getCPtr(image)) : visPINVOKE.ScalarMapperContinuous_updateTexture(swigCPtr, Image.getCPtr(image)));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double normalizedValue(double domainValue) {
    // Uses the same routing, chosen per call by reflection on the runtime type.
    double ret = (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3) ? visPINVOKE.ScalarMapperContinuous_normalizedValueSwigExplicitScalarMapperContinuous(swigCPtr, domainValue) : visPINVOKE.ScalarMapperContinuous_normalizedValue(swigCPtr, domainValue));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double domainValue(double normalizedPosition) {
    // Uses the same routing. This is the inverse direction of normalizedValue: from a normalized
    // position back to a domain value.
    double ret = (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4) ? visPINVOKE.ScalarMapperContinuous_domainValueSwigExplicitScalarMapperContinuous(swigCPtr, normalizedPosition) : visPINVOKE.ScalarMapperContinuous_domainValue(swigCPtr, normalizedPosition));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast a base mapper to this type. A zero result gives null. Otherwise the
  /// pointer is wrapped as owned and addRef is called on the new wrapper. No callbacks are
  /// registered for this wrapper, even if the object came from a managed subclass.
  /// </summary>
  public new static ScalarMapperContinuous castFromBaseClass(ScalarMapper baseClass) {
    IntPtr cPtr = visPINVOKE.ScalarMapperContinuous_castFromBaseClass(ScalarMapper.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    ScalarMapperContinuous ret = (cPtr == IntPtr.Zero) ? null : new ScalarMapperContinuous(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public double RangeMinimum {
    get {
      double ret = visPINVOKE.ScalarMapperContinuous_RangeMinimum_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double RangeMaximum {
    get {
      double ret = visPINVOKE.ScalarMapperContinuous_RangeMaximum_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Registers a delegate only for each method a subclass overrides and passes null for the rest.
  /// This includes tickValuesHint, which is declared in ScalarMapperContinuousDomain and not
  /// overridden here. Example: a subclass that overrides only mapToColor registers swigDelegate1
  /// and passes five nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScalarMapperContinuous_0(SwigDirectorMethodmapToTextureCoordinate);
    if (SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScalarMapperContinuous_1(SwigDirectorMethodmapToColor);
    if (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScalarMapperContinuous_2(SwigDirectorMethodupdateTexture);
    if (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScalarMapperContinuous_3(SwigDirectorMethodnormalizedValue);
    if (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScalarMapperContinuous_4(SwigDirectorMethoddomainValue);
    if (SwigDerivedClassHasMethod("tickValuesHint", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScalarMapperContinuous_5(SwigDirectorMethodtickValuesHint);
    visPINVOKE.ScalarMapperContinuous_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Uses reflection to check whether the runtime type overrides methodName with exactly these
  /// parameter types. The method must be virtual, declared in a strict subclass of
  /// ScalarMapperContinuous, and not be its own first declaration. Example: MyMapper overrides
  /// mapToColor(double); its DeclaringType is MyMapper, a subclass, and the base definition sits in
  /// an ancestor, so the result is true. On a plain ScalarMapperContinuous the declaring type is
  /// the class itself, which is not its own subclass, so the result is false.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ScalarMapperContinuous)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code. It runs the virtual, which dispatches to the override, and returns
  /// the raw native pointer of the result, or zero if the override returned null.
  /// </summary>
  private IntPtr SwigDirectorMethodmapToTextureCoordinate(double scalarValue) {
    return Vec2f.getCPtr(mapToTextureCoordinate(scalarValue)).Handle;
  }

  private IntPtr SwigDirectorMethodmapToColor(double scalarValue) {
    return Color3f.getCPtr(mapToColor(scalarValue)).Handle;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the image is wrapped without ownership, so disposing
  /// that wrapper cannot delete the native image.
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
  /// Returns zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodtickValuesHint() {
    return DoubleArr.getCPtr(tickValuesHint()).Handle;
  }

  /// <summary>
  /// Parameter signatures that SwigDerivedClassHasMethod matches against. Index n pairs with
  /// swigDelegate n and delegate type _n. The empty array matches the parameterless tickValuesHint.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Image) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes5 = new Type[] {  };

  /// <summary>
  /// Callback signatures: native objects cross as IntPtr, while numbers and bool cross as values.
  /// </summary>
  public delegate IntPtr SwigDelegateScalarMapperContinuous_0(double scalarValue);
  public delegate IntPtr SwigDelegateScalarMapperContinuous_1(double scalarValue);
  public delegate bool SwigDelegateScalarMapperContinuous_2(IntPtr image);
  public delegate double SwigDelegateScalarMapperContinuous_3(double domainValue);
  public delegate double SwigDelegateScalarMapperContinuous_4(double normalizedPosition);
  public delegate IntPtr SwigDelegateScalarMapperContinuous_5();
}

}
