/*
 * Wraps a native reference-counted geometry part and exposes its data, id, texture coordinates,
 * settings, transformation, bounding box and typed data views. The wrapper holds its own handle
 * beside the upcast handle kept by RefCountedObject, and Dispose releases the derived handle
 * before the base runs. Getters that return reference-counted objects wrap the pointer as owning
 * and then call addRef, while Settings returns a non-owning wrapper. After each native call, a
 * pending-exception check rethrows native errors.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class Part : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from Part_SWIGUpcast; swigCPtr keeps the Part pointer used by every
  /// Part_ call.
  /// </summary>
  public Part(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.Part_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Part obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Part obj) {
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
  /// Clears the shared ownership flag before base.Dispose, so the base sees false after a delete
  /// here. The zeroed handle makes repeated calls skip the body.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_Part(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override int GetHashCode() {
    // Hashes the native pointer, so two wrappers holding the same native pointer hash alike. After
    // Dispose the handle is IntPtr.Zero, so the hash changes. Equals is not overridden in this
    // class.
    return swigCPtr.Handle.GetHashCode();
  }

  public Part() : this(geoPINVOKE.new_Part__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native part from the given Data; a null data is passed as a zero handle.
  /// </summary>
  public Part(Data data) : this(geoPINVOKE.new_Part__SWIG_1(Data.getCPtr(data)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Data data() {
    IntPtr cPtr = geoPINVOKE.Part_data(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null; otherwise an owning wrapper plus addRef. The texture-coordinate
    // and typed data getters below use the same pattern.
    Data ret = (cPtr == IntPtr.Zero) ? null : new Data(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public void setData(Data data) {
    geoPINVOKE.Part_setData(swigCPtr, Data.getCPtr(data));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(int id) {
    geoPINVOKE.Part_setId(swigCPtr, id);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureCoordinates textureCoordinates() {
    IntPtr cPtr = geoPINVOKE.Part_textureCoordinates(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    TextureCoordinates ret = (cPtr == IntPtr.Zero) ? null : new TextureCoordinates(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public void setTextureCoordinates(TextureCoordinates coordinates) {
    geoPINVOKE.Part_setTextureCoordinates(swigCPtr, TextureCoordinates.getCPtr(coordinates));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Id {
    get {
      int ret = geoPINVOKE.Part_Id_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public PartSettings Settings {
    get {
      IntPtr cPtr = geoPINVOKE.Part_Settings_get(swigCPtr);
      // Not owning: disposing the returned PartSettings never deletes the native settings object.
      PartSettings ret = (cPtr == IntPtr.Zero) ? null : new PartSettings(cPtr, false);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Mat4d Transformation {
    set {
      geoPINVOKE.Part_Transformation_set(swigCPtr, Mat4d.getCPtr(value));
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = geoPINVOKE.Part_Transformation_get(swigCPtr);
      // The owning Mat4d wrapper is built before the pending check; disposing it deletes the
      // native matrix it wraps.
      Mat4d ret = (cPtr == IntPtr.Zero) ? null : new Mat4d(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public BoundingBox BoundingBox {
    get {
      IntPtr cPtr = geoPINVOKE.Part_BoundingBox_get(swigCPtr);
      // Same owning pattern as Transformation, but read-only and with no addRef.
      BoundingBox ret = (cPtr == IntPtr.Zero) ? null : new BoundingBox(cPtr, true);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DataIndexedPolylines dataIndexedPolylines() {
    IntPtr cPtr = geoPINVOKE.Part_dataIndexedPolylines(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // This and each typed getter below return null for a zero native pointer and otherwise an
    // owning wrapper with an added reference, so test for null before use.
    DataIndexedPolylines ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedPolylines(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public DataIndexedTriangles dataIndexedTriangles() {
    IntPtr cPtr = geoPINVOKE.Part_dataIndexedTriangles(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public DataPoints dataPoints() {
    IntPtr cPtr = geoPINVOKE.Part_dataPoints(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataPoints ret = (cPtr == IntPtr.Zero) ? null : new DataPoints(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public DataTriangleFan dataTriangleFan() {
    IntPtr cPtr = geoPINVOKE.Part_dataTriangleFan(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataTriangleFan ret = (cPtr == IntPtr.Zero) ? null : new DataTriangleFan(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

  public DataTriangleStrip dataTriangleStrip() {
    IntPtr cPtr = geoPINVOKE.Part_dataTriangleStrip(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataTriangleStrip ret = (cPtr == IntPtr.Zero) ? null : new DataTriangleStrip(cPtr, true);
    if( ret != null ) { ret.addRef(); }
    return ret;
  }

}

}
