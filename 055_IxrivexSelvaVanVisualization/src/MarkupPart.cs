/*
 * Wraps a native markup part that derives from a reference-counted base, exposing its kind,
 * bounding box, priority, transformation and visibility. The constructor upcasts the native
 * pointer for the base wrapper and keeps the unconverted pointer for calls that are specific to
 * parts. Dispose deletes through this class's pointer and then lets the base finish. ToString
 * turns the Type value into a label, and the nested PartType enum names the numeric kinds that
 * Type converts from.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupPart : RefCountedObject {
  /// <summary>
  /// Pointer to the part as its own type, separate from the upcast pointer held by the base. Every
  /// native call in this class passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by MarkupPart_SWIGUpcast, while this class stores cPtr
  /// as given, so the two handles may differ.
  /// </summary>
  public MarkupPart(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupPart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupPart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same release rule as the other wrappers, using the ownership flag inherited from
  /// the base.
  /// </summary>
  public static HandleRef swigRelease(MarkupPart obj) {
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
  /// Deletes through the part pointer and clears the inherited flag before base.Dispose runs, so
  /// the base sees the object as no longer owned. base.Dispose is called even when this handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupPart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reads Type natively on each call. Only eight kinds have a named label; any other value, such
  /// as 3 (INSTANCED_GEOMETRY) or 7 (FIXED_SIZE_ARROW), returns Unknown type.
  /// </summary>
  public override string ToString() {
    switch (Type) {
    case MarkupPart.PartType.LABELS: {
      return "PartType: LABELS";
    }
    case MarkupPart.PartType.TEXTS_3D: {
      return "PartType: TEXTS_3D";
    }
    case MarkupPart.PartType.TRIANGLES: {
      return "PartType: TRIANGLES";
    }
    case MarkupPart.PartType.LINES: {
      return "PartType: LINES";
    }
    case MarkupPart.PartType.POINTS: {
      return "PartType: POINTS";
    }
    case MarkupPart.PartType.ARROWS: {
      return "PartType: ARROWS";
    }
    case MarkupPart.PartType.FIXED_SIZE_SPHERE: {
      return "PartType: FIXED_SIZE_SPHERE";
    }
    case MarkupPart.PartType.FIXED_SIZE_IMAGE_GLYPH: {
      return "PartType: FIXED_SIZE_IMAGE_GLYPH";
    }
    default: {
      return "Unknown type";
    }
    }
  }

  /// <summary>
  /// The native int is cast straight to PartType, so a number outside 0 to 9 still converts, to an
  /// enum value with no name.
  /// </summary>
  public MarkupPart.PartType Type { get {
        int ret = visPINVOKE.MarkupPart_Type_get(swigCPtr);
        if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
        return (MarkupPart.PartType)ret;
    } 
  }

  /// <summary>
  /// Each get wraps the returned pointer as owned by a new BoundingBox. A zero pointer gives null.
  /// </summary>
  public BoundingBox BoundingBox { get {
        IntPtr cPtr = visPINVOKE.MarkupPart_BoundingBox_get(swigCPtr);
        BoundingBox ret = (cPtr == IntPtr.Zero) ? null : new BoundingBox(cPtr, true);
        if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    } 
  }

  public int Priority { set {
      visPINVOKE.MarkupPart_Priority_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = visPINVOKE.MarkupPart_Priority_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the matrix handle, or a zero handle for null. The getter wraps the result as
  /// a new owning Mat4d.
  /// </summary>
  public Mat4d Transformation { set {
      visPINVOKE.MarkupPart_Transformation_set(swigCPtr, Mat4d.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.MarkupPart_Transformation_get(swigCPtr);
      Mat4d ret = (cPtr == IntPtr.Zero) ? null : new Mat4d(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool Visible { set {
      visPINVOKE.MarkupPart_Visible_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = visPINVOKE.MarkupPart_Visible_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Type converts the native int to these members by number, so renumbering them would change
  /// which kind a part reports and which label ToString prints.
  /// </summary>
  public enum PartType {
    LABELS = 0,
    TEXTS_3D = 1,
    TRIANGLES = 2,
    INSTANCED_GEOMETRY = 3,
    LINES = 4,
    POINTS = 5,
    ARROWS = 6,
    FIXED_SIZE_ARROW = 7,
    FIXED_SIZE_SPHERE = 8,
    FIXED_SIZE_IMAGE_GLYPH = 9
  };

}

}
