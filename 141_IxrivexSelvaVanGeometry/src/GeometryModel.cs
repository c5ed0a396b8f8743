/*
 * Wraps a native geometry model that holds Parts. It offers part lookup, adding and removing
 * parts, ray, rectangle and polygon picking against a View, a model transformation and a text
 * summary. The wrapper keeps its own handle next to the upcast handle held by the Model base, and
 * both share one ownership flag; Dispose releases the derived object first and then lets the base
 * run. Results such as HitItem, PartCollection and PartHitItemsArr are objects the caller creates
 * and hands to native code by handle. After each native call, a pending-exception check rethrows
 * native errors.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

using Ixrivex.SelvaVan.Visualization;

public class GeometryModel : Model {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GeometryModel_SWIGUpcast, while swigCPtr keeps the
  /// unconverted pointer for the GeometryModel_ calls.
  /// </summary>
  public GeometryModel(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.GeometryModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the native object. Otherwise it clears the shared flag,
  /// so Dispose zeroes the handles without deleting, and returns the saved derived handle.
  /// </summary>
  public static HandleRef swigRelease(GeometryModel obj) {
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
        // This flag is cleared before base.Dispose runs, so the base is handed a flag that is
        // already false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_GeometryModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Builds text such as "Part count=2 - BoundingBox: Min: x=0, y=0, z=0 Max: x=1, y=2, z=3", or
    // "Part count=0 - BoundingBox: Invalid" when the inherited BoundingBox reports IsValid as
    // false. Each property read is a separate native call.
    String toString = "Part count=" + PartCount;

    BoundingBox bb = BoundingBox;
    if( bb.IsValid )
    {
        Vec3d minPoint = bb.Minimum;
        Vec3d maxPoint = bb.Maximum;
        toString += " - BoundingBox: Min: x=" + minPoint.X + ", y=" + minPoint.Y + ", z=" + minPoint.Z + " Max: x=" + maxPoint.X + ", y=" + maxPoint.Y + ", z=" + maxPoint.Z;
    }
    else
    {
        toString += " - BoundingBox: Invalid";
    }

    return toString;
  }

  /// <summary>
  /// The native constructor runs first in the chained call; the pending check runs only after both
  /// constructors have wrapped its result.
  /// </summary>
  public GeometryModel() : this(geoPINVOKE.new_GeometryModel(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void update(bool forceRecreate) {
    geoPINVOKE.GeometryModel_update(swigCPtr, forceRecreate);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint partIndex(Part part) {
    uint ret = geoPINVOKE.GeometryModel_partIndex(swigCPtr, Part.getCPtr(part));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Part part(uint index) {
    IntPtr cPtr = geoPINVOKE.GeometryModel_part(swigCPtr, index);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer becomes null. Otherwise the wrapper is marked as owning and addRef is called
    // on it, so each returned Part carries its own reference to match its later delete.
    Part ret = (cPtr == IntPtr.Zero) ? null : new Part(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public Part partById(int id) {
    IntPtr cPtr = geoPINVOKE.GeometryModel_partById(swigCPtr, id);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    Part ret = (cPtr == IntPtr.Zero) ? null : new Part(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public void addPart(Part part) {
    geoPINVOKE.GeometryModel_addPart(swigCPtr, Part.getCPtr(part));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePart(Part part) {
    geoPINVOKE.GeometryModel_removePart(swigCPtr, Part.getCPtr(part));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    geoPINVOKE.GeometryModel_removeAllParts(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasPart(Part part) {
    bool ret = geoPINVOKE.GeometryModel_hasPart(swigCPtr, Part.getCPtr(part));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rayIntersect(int x, int y, View view, HitItem hitItem) {
    // The window position x, y goes to native code with the View. Whatever the call records is
    // read through the caller's hitItem wrapper, so create it first, e.g. with new HitItem(), and
    // read it after the call.
    bool ret = geoPINVOKE.GeometryModel_rayIntersect__SWIG_0(swigCPtr, x, y, View.getCPtr(view), HitItem.getCPtr(hitItem));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool regionIntersect(int x, int y, uint width, uint height, View view, bool acceptPartiallyContainedParts, PartCollection intersectedParts) {
    // The rectangle is given by its corner x, y and an unsigned width and height.
    // acceptPartiallyContainedParts is passed straight through, and intersectedParts is the
    // caller's collection, handed over by handle.
    bool ret = geoPINVOKE.GeometryModel_regionIntersect(swigCPtr, x, y, width, height, View.getCPtr(view), acceptPartiallyContainedParts, PartCollection.getCPtr(intersectedParts));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool regionIntersectPartItems(int x, int y, uint width, uint height, View view, bool acceptPartiallyContainedItems, PartHitItemsArr hitItems) {
    bool ret = geoPINVOKE.GeometryModel_regionIntersectPartItems(swigCPtr, x, y, width, height, View.getCPtr(view), acceptPartiallyContainedItems, PartHitItemsArr.getCPtr(hitItems));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool polygonIntersect(Vec2fArr polygonInWindowCoordinates, View view, bool acceptPartiallyContainedParts, PartCollection intersectedParts) {
    // The polygon goes across as a Vec2fArr handle, with the same flag and output collection as
    // regionIntersect.
    bool ret = geoPINVOKE.GeometryModel_polygonIntersect(swigCPtr, Vec2fArr.getCPtr(polygonInWindowCoordinates), View.getCPtr(view), acceptPartiallyContainedParts, PartCollection.getCPtr(intersectedParts));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rayIntersect(Ray ray, View view, HitItem hitItem) {
    // This overload takes a Ray instead of window coordinates and calls the __SWIG_1 native entry;
    // the int overload calls __SWIG_0.
    bool ret = geoPINVOKE.GeometryModel_rayIntersect__SWIG_1(swigCPtr, Ray.getCPtr(ray), View.getCPtr(view), HitItem.getCPtr(hitItem));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint renderedPartCount() {
    uint ret = geoPINVOKE.GeometryModel_renderedPartCount(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool internal_exportGeometry(Str fileName) {
    bool ret = geoPINVOKE.GeometryModel_internal_exportGeometry(swigCPtr, Str.getCPtr(fileName));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GeometryModel castFromBaseClass(Model baseClass) {
    IntPtr cPtr = geoPINVOKE.GeometryModel_castFromBaseClass(Model.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // Returns null when the native cast gives a zero pointer. Otherwise it returns a new owning
    // wrapper with an added reference, separate from the baseClass wrapper passed in.
    GeometryModel ret = (cPtr == IntPtr.Zero) ? null : new GeometryModel(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public Mat4d Transformation {
    set {
      geoPINVOKE.GeometryModel_Transformation_set(swigCPtr, Mat4d.getCPtr(value));
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = geoPINVOKE.GeometryModel_Transformation_get(swigCPtr);
      // The getter builds an owning Mat4d wrapper before the pending check, so disposing the
      // returned matrix deletes that native matrix. The setter passes value by handle.
      Mat4d ret = (cPtr == IntPtr.Zero) ? null : new Mat4d(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint PartCount {
    get {
      uint ret = geoPINVOKE.GeometryModel_PartCount_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
