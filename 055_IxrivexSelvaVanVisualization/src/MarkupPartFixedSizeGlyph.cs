/*
 * Wraps a native markup part that places an image at a 3D position, sized by a pixel length for
 * the image's longest edge. It can be built empty, built from an image, position and size, or
 * recovered from a MarkupPart through castFromBaseClass. The Image getter returns a non-owning
 * wrapper while Position returns an owning one, so disposing the returned Image never deletes a
 * native object. Disposal runs this class's delete first and then the MarkupPart and base chain.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPartFixedSizeGlyph : MarkupPart {
  /// <summary>
  /// Pointer to the glyph part, passed to every glyph-specific native call.
  /// </summary>
  private HandleRef swigCPtr;

  public MarkupPartFixedSizeGlyph(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPartFixedSizeGlyph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPartFixedSizeGlyph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupPartFixedSizeGlyph obj) {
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
  /// Deletes only when the inherited flag is set, then clears it, so MarkupPart.Dispose, called
  /// last under the same re-entrant lock, skips its own delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPartFixedSizeGlyph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MarkupPartFixedSizeGlyph() : this(visPINVOKE.new_MarkupPartFixedSizeGlyph__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only handles are passed for image and position. pixelSizeLongestEdge, for example 32, goes
  /// through unchanged.
  /// </summary>
  public MarkupPartFixedSizeGlyph(Image image, Vec3d position, uint pixelSizeLongestEdge) : this(visPINVOKE.new_MarkupPartFixedSizeGlyph__SWIG_1(Image.getCPtr(image), Vec3d.getCPtr(position), pixelSizeLongestEdge), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks for a pending exception before wrapping. It returns null for a zero pointer, and
  /// otherwise returns an owning wrapper with addRef already called.
  /// </summary>
  public static MarkupPartFixedSizeGlyph castFromBaseClass(MarkupPart baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeGlyph_castFromBaseClass(MarkupPart.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPartFixedSizeGlyph ret = (cPtr == IntPtr.Zero) ? null : new MarkupPartFixedSizeGlyph(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public Image Image { set {
      visPINVOKE.MarkupPartFixedSizeGlyph_Image_set(swigCPtr, Image.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeGlyph_Image_get(swigCPtr);
      // Wrapped with cMemoryOwn false, unlike Position, so disposing the returned Image never
      // deletes the native object behind the returned pointer.
      Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, false);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Position { set {
      visPINVOKE.MarkupPartFixedSizeGlyph_Position_set(swigCPtr, Vec3d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPartFixedSizeGlyph_Position_get(swigCPtr);
      // An owning Vec3d, created anew on every get, or null for a zero pointer.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned pixel count that the native part receives as given.
  /// </summary>
  public uint PixelSizeLongestEdge { set {
      visPINVOKE.MarkupPartFixedSizeGlyph_PixelSizeLongestEdge_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = visPINVOKE.MarkupPartFixedSizeGlyph_PixelSizeLongestEdge_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
