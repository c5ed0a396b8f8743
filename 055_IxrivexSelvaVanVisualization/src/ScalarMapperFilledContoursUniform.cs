/*
 * Wraps a native filled-contour scalar mapper with uniform levels: callers set a value range and
 * either an explicit color array or a table with a level count, then map scalars to colors or
 * texture coordinates. The parameterless constructor creates the native object and registers
 * callbacks. Native code can then call C# overrides of six virtual methods, tickValuesHint among
 * them. Each public override asks SwigDerivedClassHasMethod, by reflection, whether a subclass
 * overrides it and picks the native entry point from the answer. Native deletion is tied to
 * swigCMemOwn, which swigRelease clears when handing the pointer away.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class ScalarMapperFilledContoursUniform : ScalarMapperContinuousDomain {
  /// <summary>
  /// Handle typed to this class. The base keeps a separate handle made from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept as fields so the garbage collector leaves these delegates alive while native code holds
  /// them. A field stays null when the matching method has no subclass override.
  /// </summary>
  private SwigDelegateScalarMapperFilledContoursUniform_0 swigDelegate0;
  private SwigDelegateScalarMapperFilledContoursUniform_1 swigDelegate1;
  private SwigDelegateScalarMapperFilledContoursUniform_2 swigDelegate2;
  private SwigDelegateScalarMapperFilledContoursUniform_3 swigDelegate3;
  private SwigDelegateScalarMapperFilledContoursUniform_4 swigDelegate4;
  private SwigDelegateScalarMapperFilledContoursUniform_5 swigDelegate5;

  /// <summary>
  /// Adopts an existing native pointer. The base gets it upcast, this class keeps it unchanged, and
  /// cMemoryOwn tells Dispose whether to delete it.
  /// </summary>
  public ScalarMapperFilledContoursUniform(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ScalarMapperFilledContoursUniform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarMapperFilledContoursUniform obj) {
    // null becomes a zero handle, passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. The owned flag is cleared first, so the following Dispose zeroes the
  /// handle without deleting, and the pointer saved beforehand is returned for the caller to own.
  /// Throws if this wrapper never owned the memory, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(ScalarMapperFilledContoursUniform obj) {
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
  /// Under the lock, the native object is deleted only while the handle is non-zero and owned. The
  /// flag is cleared before the delete and the handle zeroed afterwards, so later calls skip both,
  /// though base.Dispose runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_ScalarMapperFilledContoursUniform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created and its exception state checked before SwigDirectorConnect, which
  /// needs a live swigCPtr to register callbacks.
  /// </summary>
  public ScalarMapperFilledContoursUniform() : this(visPINVOKE.new_ScalarMapperFilledContoursUniform(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public double rangeMinimum() {
    double ret = visPINVOKE.ScalarMapperFilledContoursUniform_rangeMinimum(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rangeMaximum() {
    double ret = visPINVOKE.ScalarMapperFilledContoursUniform_rangeMaximum(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the value range; rangeMinimum and rangeMaximum read it back from native code.
  /// </summary>
  public void setRange(double min, double max) {
    visPINVOKE.ScalarMapperFilledContoursUniform_setRange(swigCPtr, min, max);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets colors from an explicit array, which is passed to native code by handle.
  /// </summary>
  public void setColors(Color3fArr colorArray) {
    visPINVOKE.ScalarMapperFilledContoursUniform_setColors__SWIG_0(swigCPtr, Color3fArr.getCPtr(colorArray));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The table enum crosses to native code as its int value, so the enum's order must match the
  /// native one. levelCount is passed unchanged as an unsigned count.
  /// </summary>
  public void setColors(ColorTableFactory.ColorTable colorTable, uint levelCount) {
    visPINVOKE.ScalarMapperFilledContoursUniform_setColors__SWIG_1(swigCPtr, (int)colorTable, levelCount);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Vec2f mapToTextureCoordinate(double scalarValue) {
    // If a subclass overrides this method, the SwigExplicit native entry runs this class's own
    // implementation, so a base call from the override does not loop back into it. The resulting
    // pointer is wrapped as owned (true).
    Vec2f ret = new Vec2f((SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0) ? visPINVOKE.ScalarMapperFilledContoursUniform_mapToTextureCoordinateSwigExplicitScalarMapperFilledContoursUniform(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperFilledContoursUniform_mapToTextureCoordinate(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Color3f mapToColor(double scalarValue) {
    Color3f ret = new Color3f((SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1) ? visPINVOKE.ScalarMapperFilledContoursUniform_mapToColorSwigExplicitScalarMapperFilledContoursUniform(swigCPtr, scalarValue) : visPINVOKE.ScalarMapperFilledContoursUniform_mapToColor(swigCPtr, scalarValue)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool updateTexture(Image image) {
    // The image is passed by handle, and a null image becomes a zero pointer through
    // Image.getCPtr.
    bool ret = (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2) ? visPINVOKE.ScalarMapperFilledContoursUniform_updateTextureSwigExplicitScalarMapperFilledContoursUniform(swigCPtr, Image.getCPtr(image)) : visPINVOKE.ScalarMapperFilledContoursUniform_updateTexture(swigCPtr, Image.getCPtr(image)));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double normalizedValue(double domainValue) {
    // The same choice of native entry applies to this method.
    double ret = (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3) ? visPINVOKE.ScalarMapperFilledContoursUniform_normalizedValueSwigExplicitScalarMapperFilledContoursUniform(swigCPtr, domainValue) : visPINVOKE.ScalarMapperFilledContoursUniform_normalizedValue(swigCPtr, domainValue));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double domainValue(double normalizedPosition) {
    double ret = (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4) ? visPINVOKE.ScalarMapperFilledContoursUniform_domainValueSwigExplicitScalarMapperFilledContoursUniform(swigCPtr, normalizedPosition) : visPINVOKE.ScalarMapperFilledContoursUniform_domainValue(swigCPtr, normalizedPosition));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DoubleArr tickValuesHint() {
    // The array pointer from native code is wrapped as owned (true), so disposing the returned
    // DoubleArr deletes it.
    DoubleArr ret = new DoubleArr((SwigDerivedClassHasMethod("tickValuesHint", swigMethodTypes5) ? visPINVOKE.ScalarMapperFilledContoursUniform_tickValuesHintSwigExplicitScalarMapperFilledContoursUniform(swigCPtr) : visPINVOKE.ScalarMapperFilledContoursUniform_tickValuesHint(swigCPtr)), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast gives null. A non-zero one becomes an owning wrapper, and
  /// addRef is called on it before it is returned.
  /// </summary>
  public new static ScalarMapperFilledContoursUniform castFromBaseClass(ScalarMapper baseClass) {
    IntPtr cPtr = visPINVOKE.ScalarMapperFilledContoursUniform_castFromBaseClass(ScalarMapper.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    ScalarMapperFilledContoursUniform ret = (cPtr == IntPtr.Zero) ? null : new ScalarMapperFilledContoursUniform(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for slots whose method a subclass overrides, in the order of
  /// swigMethodTypes0 to swigMethodTypes5. All six slots, null or not, are then passed to native
  /// code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScalarMapperFilledContoursUniform_0(SwigDirectorMethodmapToTextureCoordinate);
    if (SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScalarMapperFilledContoursUniform_1(SwigDirectorMethodmapToColor);
    if (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScalarMapperFilledContoursUniform_2(SwigDirectorMethodupdateTexture);
    if (SwigDerivedClassHasMethod("normalizedValue", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScalarMapperFilledContoursUniform_3(SwigDirectorMethodnormalizedValue);
    if (SwigDerivedClassHasMethod("domainValue", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScalarMapperFilledContoursUniform_4(SwigDirectorMethoddomainValue);
    if (SwigDerivedClassHasMethod("tickValuesHint", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScalarMapperFilledContoursUniform_5(SwigDirectorMethodtickValuesHint);
    visPINVOKE.ScalarMapperFilledContoursUniform_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks through every public and non-public instance method of the runtime type for the given
  /// name with parameter types equal to methodTypes, position by position. This reflection runs on
  /// every mapping call, not only at construction.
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
      // A match also has to be virtual, declared in a strict subclass of this class, and declared
      // on a different type than its base definition, which makes it an override. For example, an
      // override of tickValuesHint() in a subclass passes each test with an empty parameter list,
      // but an instance of this class itself never does.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ScalarMapperFilledContoursUniform)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Entered from native code: calls the C# override and returns the raw pointer of the returned
  /// wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodmapToTextureCoordinate(double scalarValue) {
    return Vec2f.getCPtr(mapToTextureCoordinate(scalarValue)).Handle;
  }

  private IntPtr SwigDirectorMethodmapToColor(double scalarValue) {
    return Color3f.getCPtr(mapToColor(scalarValue)).Handle;
  }

  /// <summary>
  /// The native image is wrapped as non-owning (false), so the C# wrapper never deletes it, and a
  /// zero pointer becomes null.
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
  /// Returns the handle of the array produced by the C# override.
  /// </summary>
  private IntPtr SwigDirectorMethodtickValuesHint() {
    return DoubleArr.getCPtr(tickValuesHint()).Handle;
  }

  /// <summary>
  /// Parameter lists for slots 0 to 5. Slot 5 is empty because tickValuesHint takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Image) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Signatures native code calls through: object results return as IntPtr handles, and the image
  /// arrives as a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateScalarMapperFilledContoursUniform_0(double scalarValue);
  public delegate IntPtr SwigDelegateScalarMapperFilledContoursUniform_1(double scalarValue);
  public delegate bool SwigDelegateScalarMapperFilledContoursUniform_2(IntPtr image);
  public delegate double SwigDelegateScalarMapperFilledContoursUniform_3(double domainValue);
  public delegate double SwigDelegateScalarMapperFilledContoursUniform_4(double normalizedPosition);
  public delegate IntPtr SwigDelegateScalarMapperFilledContoursUniform_5();
}

}
