/*
 * Wraps a native scalar mapper and lets C# subclasses override its three virtual methods so that
 * native code can call back into them. The public constructor allocates an owned native object.
 * SwigDirectorConnect then uses reflection to find which of mapToTextureCoordinate, mapToColor and
 * updateTexture the runtime type overrides, and registers delegates only for those. The virtual
 * methods themselves forward to the native implementation. Disposal deletes through
 * delete_ScalarMapper before chaining to RefCountedObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

public class ScalarMapper : RefCountedObject {
  private HandleRef swigCPtr;

  public ScalarMapper(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ScalarMapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScalarMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ScalarMapper obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_ScalarMapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public delegate IntPtr SwigDelegateScalarMapper_0(double scalarValue);
  public delegate IntPtr SwigDelegateScalarMapper_1(double scalarValue);
  public delegate bool SwigDelegateScalarMapper_2(IntPtr image);
  /// <summary>
  /// The delegates are stored in fields so they remain reachable for as long as this wrapper lives.
  /// A field left null means the corresponding method was not overridden.
  /// </summary>
  private SwigDelegateScalarMapper_0 swigDelegate0;
  private SwigDelegateScalarMapper_1 swigDelegate1;
  private SwigDelegateScalarMapper_2 swigDelegate2;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Image) };
  /// <summary>
  /// Must run after swigCPtr is set. Delegates for methods the subclass did not override are passed
  /// to director_connect as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("mapToTextureCoordinate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScalarMapper_0(SwigDirectorMethodmapToTextureCoordinate);
    if (SwigDerivedClassHasMethod("mapToColor", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScalarMapper_1(SwigDirectorMethodmapToColor);
    if (SwigDerivedClassHasMethod("updateTexture", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScalarMapper_2(SwigDirectorMethodupdateTexture);
    visPINVOKE.ScalarMapper_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Searches the runtime type's instance methods for an exact name and parameter-type match that
  /// is a virtual override declared in a ScalarMapper subclass. For a plain ScalarMapper the result
  /// is false, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // The base-definition check rejects a method a subclass declares with new virtual, because
      // for such a method the declaring type and the base definition's declaring type are the
      // same.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ScalarMapper)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private IntPtr SwigDirectorMethodmapToTextureCoordinate(double scalarValue) {
    // Returns the raw native pointer of the Vec2f produced by the override; the managed wrapper is
    // not kept here.
    return Vec2f.getCPtr(mapToTextureCoordinate(scalarValue)).Handle;
  }

  private IntPtr SwigDirectorMethodmapToColor(double scalarValue) {
    return Color3f.getCPtr(mapToColor(scalarValue)).Handle;
  }

  private bool SwigDirectorMethodupdateTexture(IntPtr image) {
    // Maps a zero pointer to null; otherwise it wraps the incoming image with a false ownership
    // flag before calling the override.
    return updateTexture((image == IntPtr.Zero) ? null : new Image(image, false));
  }

  public virtual Vec2f mapToTextureCoordinate(double scalarValue) {
    Vec2f ret = new Vec2f(visPINVOKE.ScalarMapper_mapToTextureCoordinate(swigCPtr, scalarValue), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Color3f mapToColor(double scalarValue) {
    Color3f ret = new Color3f(visPINVOKE.ScalarMapper_mapToColor(swigCPtr, scalarValue), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool updateTexture(Image image) {
    bool ret = visPINVOKE.ScalarMapper_updateTexture(swigCPtr, Image.getCPtr(image));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this constructor connects the director; the (IntPtr, bool) constructor registers no
  /// callbacks.
  /// </summary>
  public ScalarMapper() : this(visPINVOKE.new_ScalarMapper(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

}

}
