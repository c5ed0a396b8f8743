/*
 * Wraps a native markup model, a container of markup parts that can be added, removed, looked up
 * by index and hit-tested with a ray against a view. The ray queries hide the Model versions. A
 * cast helper turns a Model handle into this type when native code returns a non-zero pointer.
 * ToString summarises the part count and bounding box.
 */
namespace Ixrivex.SelvaVan.Visualization {

using System;
using System.Runtime.InteropServices;

public class MarkupModel : Model {
  public MarkupModel(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.MarkupModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MarkupModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MarkupModel obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          visPINVOKE.delete_MarkupModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Produces, for example, "Part count=2 - BoundingBox: Min: x=0, y=0, z=0 Max: x=1, y=2, z=3",
    // or "Part count=0 - BoundingBox: Invalid" when the box is not valid. BoundingBox is read once
    // into a local, so all six coordinates come from the same box.
    string result = "Part count=" + this.PartCount; 
    BoundingBox boundingBox = this.BoundingBox; 
    if (boundingBox.IsValid) {
      result += " - BoundingBox: Min: x=" + boundingBox.Minimum.X + ", y=" + boundingBox.Minimum.Y + ", z=" + boundingBox.Minimum.Z + " Max: x=" + boundingBox.Maximum.X + ", y=" + boundingBox.Maximum.Y + ", z=" + boundingBox.Maximum.Z; 
    }
    else {
       result += " - BoundingBox: Invalid"; 
    };
    return result; 
  }

  public MarkupModel() : this(visPINVOKE.new_MarkupModel(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint partIndex(MarkupPart part) {
    // A null part is passed as a zero pointer.
    uint ret = visPINVOKE.MarkupModel_partIndex(swigCPtr, MarkupPart.getCPtr(part));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns an owning wrapper with addRef, so each
  /// call yields a separate managed object even for the same part.
  /// </summary>
  public MarkupPart part(uint index) {
    IntPtr cPtr = visPINVOKE.MarkupModel_part(swigCPtr, index);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupPart ret = (cPtr == IntPtr.Zero) ? null : new MarkupPart(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public void addPart(MarkupPart part) {
    visPINVOKE.MarkupModel_addPart(swigCPtr, MarkupPart.getCPtr(part));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePart(MarkupPart part) {
    visPINVOKE.MarkupModel_removePart(swigCPtr, MarkupPart.getCPtr(part));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    visPINVOKE.MarkupModel_removeAllParts(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides Model.rayIntersect, so a call through a Model-typed reference reaches
  /// the base version and not this one. This overload returns a uint from native code; the next
  /// overload fills hitItem and returns a bool.
  /// </summary>
  public new uint rayIntersect(Ray ray, View view) {
    uint ret = visPINVOKE.MarkupModel_rayIntersect__SWIG_0(swigCPtr, Ray.getCPtr(ray), View.getCPtr(view));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool rayIntersect(Ray ray, View view, MarkupModelHitItem hitItem) {
    bool ret = visPINVOKE.MarkupModel_rayIntersect__SWIG_1(swigCPtr, Ray.getCPtr(ray), View.getCPtr(view), MarkupModelHitItem.getCPtr(hitItem));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills hitItems with every hit rather than a single item. The same hiding rule applies.
  /// </summary>
  public new bool rayIntersectAllHits(Ray ray, View view, MarkupModelHitItemCollection hitItems) {
    bool ret = visPINVOKE.MarkupModel_rayIntersectAllHits(swigCPtr, Ray.getCPtr(ray), View.getCPtr(view), MarkupModelHitItemCollection.getCPtr(hitItems));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isViewClippingIgnored() {
    bool ret = visPINVOKE.MarkupModel_isViewClippingIgnored(swigCPtr);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with isViewClippingIgnored; the flag is stored only on the native model.
  /// </summary>
  public void setIgnoreViewClipping(bool ignore) {
    visPINVOKE.MarkupModel_setIgnoreViewClipping(swigCPtr, ignore);
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null baseClass gives a zero pointer, and a zero native result gives null. A created wrapper
  /// owns its memory and gets addRef.
  /// </summary>
  public static MarkupModel castFromBaseClass(Model baseClass) {
    IntPtr cPtr = visPINVOKE.MarkupModel_castFromBaseClass(Model.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    MarkupModel ret = (cPtr == IntPtr.Zero) ? null : new MarkupModel(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public uint PartCount {
    get {
      uint ret = visPINVOKE.MarkupModel_PartCount_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private HandleRef swigCPtr;
}

}
