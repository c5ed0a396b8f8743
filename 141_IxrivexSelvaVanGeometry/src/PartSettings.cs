/*
 * Wraps a native settings object that exposes Visible and Intersectable flags and a list of
 * effects. Ownership and disposal follow the same swigCMemOwn rules as the other wrappers: only a
 * wrapper that still owns the native object deletes it. Effects are added, removed, counted and
 * fetched by index through native calls. The activeEffect methods ask native code for one effect
 * of a given type and return null when it reports none. Every call checks for a pending native
 * exception before returning.
 */
namespace Ixrivex.SelvaVan.Geometry {
  using System;
  using System.Runtime.InteropServices;
public class PartSettings : RefCountedObject {
  private HandleRef swigCPtr;

  public PartSettings(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.PartSettings_SWIGUpcast(cPtr), cMemoryOwn) 
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle with ownership passed to the caller. It throws ApplicationException for a
  /// non-owning wrapper and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(PartSettings obj) {
    if (obj != null) {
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
      // Zeroing the handle turns later Dispose calls into no-ops for the native delete, while
      // base.Dispose still runs on every call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_PartSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an owning wrapper around a new native object. A native failure is rethrown after the
  /// wrapper exists, so that wrapper is never returned to the caller.
  /// </summary>
  public PartSettings() : this(geoPINVOKE.new_PartSettings(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes two native calls, one for Visible and one for EffectCount, and either one can throw a
  /// pending native exception. For a visible part with two effects the text is "Visible=Yes -
  /// effectCount=2".
  /// </summary>
  public override string ToString()
  {
      return "Visible=" + (Visible?"Yes":"No")
          + " - effectCount=" + this.EffectCount;
  }

  /// <summary>
  /// The setter and the getter each cross to native code on every access, so reading the value
  /// twice makes two native calls.
  /// </summary>
  public bool Visible {
    set {
      geoPINVOKE.PartSettings_Visible_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = geoPINVOKE.PartSettings_Visible_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Intersectable {
    set {
      geoPINVOKE.PartSettings_Intersectable_set(swigCPtr, value);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = geoPINVOKE.PartSettings_Intersectable_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint EffectCount {
    get {
      uint ret = geoPINVOKE.PartSettings_EffectCount_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint effectIndex(Effect effect) {
    uint ret = geoPINVOKE.PartSettings_effectIndex(swigCPtr, Effect.getCPtr(effect));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed as the base Effect even when the native object is a derived effect;
  /// EffectTexture.castFromBaseClass turns it into a texture wrapper. A zero pointer gives null,
  /// and any other result is an owning wrapper with addRef called on it.
  /// </summary>
  public Effect effect(uint index) {
    IntPtr cPtr = geoPINVOKE.PartSettings_effect(swigCPtr, index);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    Effect ret = (cPtr == IntPtr.Zero) ? null : new Effect(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Passes the effect's native handle only. This code leaves the passed wrapper's ownership flag
  /// untouched.
  /// </summary>
  public void addEffect(Effect effect) {
    geoPINVOKE.PartSettings_addEffect(swigCPtr, Effect.getCPtr(effect));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeEffect(Effect effect) {
    geoPINVOKE.PartSettings_removeEffect(swigCPtr, Effect.getCPtr(effect));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the list in one native call and does not dispose any .NET Effect wrappers obtained
  /// earlier.
  /// </summary>
  public void removeAllEffects() {
    geoPINVOKE.PartSettings_removeAllEffects(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each activeEffect method follows the same pattern. It asks native code for the effect of that
  /// type and returns null on a zero pointer. Otherwise it builds an owning wrapper of the concrete
  /// type and calls addRef on it. Native code decides which effect is returned.
  /// </summary>
  public EffectColor activeEffectColor() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectColor(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectColor ret = (cPtr == IntPtr.Zero) ? null : new EffectColor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectEyeLift activeEffectEyeLift() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectEyeLift(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectEyeLift ret = (cPtr == IntPtr.Zero) ? null : new EffectEyeLift(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectFrontAndBackColor activeEffectFrontAndBackColor() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectFrontAndBackColor(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectFrontAndBackColor ret = (cPtr == IntPtr.Zero) ? null : new EffectFrontAndBackColor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectFrontAndBackOpacity activeEffectFrontAndBackOpacity() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectFrontAndBackOpacity(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectFrontAndBackOpacity ret = (cPtr == IntPtr.Zero) ? null : new EffectFrontAndBackOpacity(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectHalo activeEffectHalo() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectHalo(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectHalo ret = (cPtr == IntPtr.Zero) ? null : new EffectHalo(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectLighting activeEffectLighting() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectLighting(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectLighting ret = (cPtr == IntPtr.Zero) ? null : new EffectLighting(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectLineWidth activeEffectLineWidth() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectLineWidth(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectLineWidth ret = (cPtr == IntPtr.Zero) ? null : new EffectLineWidth(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectOpacity activeEffectOpacity() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectOpacity(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectOpacity ret = (cPtr == IntPtr.Zero) ? null : new EffectOpacity(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectPointSize activeEffectPointSize() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectPointSize(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectPointSize ret = (cPtr == IntPtr.Zero) ? null : new EffectPointSize(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public EffectPolygonOffset activeEffectPolygonOffset() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectPolygonOffset(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectPolygonOffset ret = (cPtr == IntPtr.Zero) ? null : new EffectPolygonOffset(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Returns an EffectTexture directly, so Image, WrapMode and the sampler filters can be read
  /// without calling castFromBaseClass.
  /// </summary>
  public EffectTexture activeEffectTexture() {
    IntPtr cPtr = geoPINVOKE.PartSettings_activeEffectTexture(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    EffectTexture ret = (cPtr == IntPtr.Zero) ? null : new EffectTexture(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
