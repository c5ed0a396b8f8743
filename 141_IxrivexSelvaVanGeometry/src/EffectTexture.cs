/*
 * Wraps a native texture effect in a .NET class. Each constructor creates the native object, and
 * each property forwards to a geoPINVOKE entry point with the stored handle, then rethrows any
 * exception the native side left pending. The inherited swigCMemOwn flag tracks ownership: Dispose
 * deletes the native object only while the flag is set, and swigRelease hands the object to the
 * caller by clearing the flag first. Enum properties cross the boundary as plain integers.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;
public class EffectTexture : Effect {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by EffectTexture_SWIGUpcast, while swigCPtr
  /// keeps the original, so each level passes native code a pointer of its own type. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public EffectTexture(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.EffectTexture_SWIGUpcast(cPtr), cMemoryOwn) 
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EffectTexture obj) {
    // A null wrapper maps to a zero handle instead of throwing, so null can be passed on to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(EffectTexture obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its object. Clearing the flag before Dispose stops
      // Dispose from deleting the object whose handle is returned, so the caller becomes
      // responsible for it.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      // After the first call the handle is zero, so a second Dispose skips the delete. The flag is
      // cleared before delete_EffectTexture, so base.Dispose runs with it already false.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_EffectTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public EffectTexture() : this(geoPINVOKE.new_EffectTexture__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public EffectTexture(Image textureImage) : this(geoPINVOKE.new_EffectTexture__SWIG_1(Image.getCPtr(textureImage)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static EffectTexture castFromBaseClass(Effect baseClass) {
    IntPtr cPtr = geoPINVOKE.EffectTexture_castFromBaseClass(Effect.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast gives null. Any other result becomes an owning wrapper
    // and has addRef called on it; clone and the PartSettings accessors follow the same pattern.
    EffectTexture ret = (cPtr == IntPtr.Zero) ? null : new EffectTexture(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public new EffectTexture clone() {
    IntPtr cPtr = geoPINVOKE.EffectTexture_clone(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectTexture ret = (cPtr == IntPtr.Zero) ? null : new EffectTexture(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Image Image {
    set {
      geoPINVOKE.EffectTexture_Image_set(swigCPtr, Image.getCPtr(value));
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = geoPINVOKE.EffectTexture_Image_get(swigCPtr);
      // The Image wrapper is created with ownership false, so disposing it never deletes the
      // native image. The BorderColor getter instead creates its Color4f wrapper as owner.
      Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, false);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public EffectTexture.SamplerWrapMode WrapMode {
    set {
      // The enum is sent as its integer, so REPEAT travels as 0 and MIRRORED_REPEAT as 3. The
      // getter casts back without a range check, so an unknown integer becomes an unnamed enum
      // value.
      geoPINVOKE.EffectTexture_WrapMode_set(swigCPtr, (int)value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = geoPINVOKE.EffectTexture_WrapMode_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return (EffectTexture.SamplerWrapMode)ret;
    } 
  }

  public EffectTexture.SamplerFilter MinifyingFilter {
    set {
      geoPINVOKE.EffectTexture_MinifyingFilter_set(swigCPtr, (int)value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = geoPINVOKE.EffectTexture_MinifyingFilter_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return (EffectTexture.SamplerFilter)ret;
    } 
  }

  public EffectTexture.SamplerFilter MagnificationFilter {
    set {
      geoPINVOKE.EffectTexture_MagnificationFilter_set(swigCPtr, (int)value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = geoPINVOKE.EffectTexture_MagnificationFilter_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return (EffectTexture.SamplerFilter)ret;
    } 
  }

  public Color4f BorderColor {
    set {
      geoPINVOKE.EffectTexture_BorderColor_set(swigCPtr, Color4f.getCPtr(value));
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = geoPINVOKE.EffectTexture_BorderColor_get(swigCPtr);
      Color4f ret = (cPtr == IntPtr.Zero) ? null : new Color4f(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float AmbientIntensity {
    set {
      geoPINVOKE.EffectTexture_AmbientIntensity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectTexture_AmbientIntensity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float SpecularIntensity {
    set {
      geoPINVOKE.EffectTexture_SpecularIntensity_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = geoPINVOKE.EffectTexture_SpecularIntensity_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// Members take the implicit values 0 to 5 in this order, with NEAREST at 0 and
/// LINEAR_MIPMAP_LINEAR at 5. Only the integer reaches native code, so reordering the members
/// changes what is sent.
/// </summary>
public enum SamplerFilter {
    NEAREST,
    LINEAR,
    NEAREST_MIPMAP_NEAREST,
    LINEAR_MIPMAP_NEAREST,
    NEAREST_MIPMAP_LINEAR,
    LINEAR_MIPMAP_LINEAR
  };

public enum SamplerWrapMode {
    REPEAT,
    CLAMP_TO_EDGE,
    CLAMP_TO_BORDER,
    MIRRORED_REPEAT
  };

}

}
