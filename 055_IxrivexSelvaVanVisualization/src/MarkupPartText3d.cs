/*
 * Wraps a native 3D-text markup part holding MarkupText3dItem entries addressed by a uint index,
 * together with a font, text colour, label limit and eye lift factor. It uses the same ownership
 * scheme as the point and triangle wrappers: the constructor owns the native object, factories
 * wrap returned pointers and call addRef, and Dispose deletes only while swigCMemOwn is set. Every
 * member forwards to visPINVOKE and throws any exception the native call left pending.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartText3d : MarkupPart {
  /// <summary>
  /// Derived-type pointer, separate from the upcast one the base holds; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, this class keeps the raw one, and cMemoryOwn decides whether
  /// Dispose deletes.
  /// </summary>
  public MarkupPartText3d(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartText3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartText3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native handle to the caller after clearing ownership, so the Dispose that follows
  /// does not delete it; throws when this wrapper does not own the object.
  /// </summary>
  public static HandleRef swigRelease(MarkupPartText3d obj) {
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
    lock(this) {
      // Locked so concurrent calls cannot delete twice; clearing the flag before the delete and
      // zeroing the handle afterwards makes repeated Dispose calls do nothing here.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartText3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartText3d() : this(visPINVOKE.new_MarkupPartText3d(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer returns null; otherwise the font is wrapped as owning and addRef is called on
  /// it, the same as in the factories.
  /// </summary>
  public Font font() {
    IntPtr cPtr = visPINVOKE.MarkupPartText3d_font(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    Font ret = (cPtr == IntPtr.Zero) ? null : new Font(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// A null font is sent as a zero handle through Font.getCPtr.
  /// </summary>
  public void setFont(Font labelFont) {
    visPINVOKE.MarkupPartText3d_setFont(swigCPtr, Font.getCPtr(labelFont));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public MarkupText3dItem textItem(uint index) {
    // The item is wrapped as owning with no zero check, so every call yields a new wrapper object,
    // even for the same index.
    MarkupText3dItem ret = new MarkupText3dItem(visPINVOKE.MarkupPartText3d_textItem(swigCPtr, index), true);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint add(MarkupText3dItem item) {
    uint ret = visPINVOKE.MarkupPartText3d_add__SWIG_0(swigCPtr, MarkupText3dItem.getCPtr(item));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the item natively from text, position, direction and up vectors and a height in one
  /// call, and returns the uint the native add reports.
  /// </summary>
  public uint add(Str text, Vec3d position, Vec3d directionVector, Vec3d upVector, double textHeight) {
    uint ret = visPINVOKE.MarkupPartText3d_add__SWIG_1(swigCPtr, Str.getCPtr(text), Vec3d.getCPtr(position), Vec3d.getCPtr(directionVector), Vec3d.getCPtr(upVector), textHeight);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is unsigned, so no negative value can reach the native call.
  /// </summary>
  public void set(uint index, MarkupText3dItem item) {
    visPINVOKE.MarkupPartText3d_set(swigCPtr, index, MarkupText3dItem.getCPtr(item));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(uint index) {
    visPINVOKE.MarkupPartText3d_remove(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    visPINVOKE.MarkupPartText3d_removeAll(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MarkupPartText3d castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartText3d_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartText3d ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartText3d(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Builds a part from one piece of text with its colour and placement in a single native call;
  /// the result is checked, nulled and addRef'd as in castFromBaseClass.
  /// </summary>
  public static MarkupPartText3d create(Str text, Color3f color, Vec3d position, Vec3d directionVector, Vec3d upVector, double textHeight) {
    IntPtr cPtr = visPINVOKE.MarkupPartText3d_create(Str.getCPtr(text), Color3f.getCPtr(color), Vec3d.getCPtr(position), Vec3d.getCPtr(directionVector), Vec3d.getCPtr(upVector), textHeight);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartText3d ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartText3d(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Color3f TextColor { set {
      visPINVOKE.MarkupPartText3d_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The exception check runs after the wrapper is built; a zero pointer gives null, otherwise
      // an owning Color3f without addRef.
      IntPtr cPtr = visPINVOKE.MarkupPartText3d_TextColor_get(swigCPtr);
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// MaximumNumberOfLabelsToDraw and EyeLiftFactor hold no managed copy; reads and writes go
  /// straight to the native object.
  /// </summary>
  public uint MaximumNumberOfLabelsToDraw { set {
      visPINVOKE.MarkupPartText3d_MaximumNumberOfLabelsToDraw_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupPartText3d_MaximumNumberOfLabelsToDraw_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float EyeLiftFactor { set {
      visPINVOKE.MarkupPartText3d_EyeLiftFactor_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.MarkupPartText3d_EyeLiftFactor_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, fetched from the native object on each access.
  /// </summary>
  public uint Count { get {
      uint ret = visPINVOKE.MarkupPartText3d_Count_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
