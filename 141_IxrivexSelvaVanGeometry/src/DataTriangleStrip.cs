/*
 * Wraps a native triangle-strip object derived from Data, created empty or from a Vec3dArr. Its
 * vertices can be set, cleared and read back as Vec3d elements or as flat doubles. Its own
 * DataTriangleStrip pointer serves its calls, and the Data base gets the upcast pointer. After
 * each native call, any pending native exception is rethrown.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class DataTriangleStrip : Data {
  /// <summary>
  /// Handle for DataTriangleStrip entry points, kept apart from the upcast pointer stored by the
  /// Data base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast through DataTriangleStrip_SWIGUpcast must happen before the base constructor runs,
  /// which is why it is done in the base-call argument.
  /// </summary>
  public DataTriangleStrip(IntPtr cPtr, bool cMemoryOwn) : base(geoPINVOKE.DataTriangleStrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataTriangleStrip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataTriangleStrip obj) {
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
  /// Deletes through delete_DataTriangleStrip only while owning, clearing the inherited flag first
  /// so that base.Dispose, called afterwards, does not delete the same object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          geoPINVOKE.delete_DataTriangleStrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DataTriangleStrip() : this(geoPINVOKE.new_DataTriangleStrip__SWIG_0(), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataTriangleStrip(Vec3dArr vertices) : this(geoPINVOKE.new_DataTriangleStrip__SWIG_1(Vec3dArr.getCPtr(vertices)), true) {
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3dArr vertices() {
    // The new Vec3dArr takes ownership of the pointer the native call returned.
    Vec3dArr ret = new Vec3dArr(geoPINVOKE.DataTriangleStrip_vertices(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertices(Vec3dArr vertices) {
    geoPINVOKE.DataTriangleStrip_setVertices__SWIG_0(swigCPtr, Vec3dArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAll() {
    geoPINVOKE.DataTriangleStrip_removeAll(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives null when native code returns a zero pointer for the passed Data; otherwise an owning
  /// wrapper that has had addRef called.
  /// </summary>
  public static DataTriangleStrip castFromBaseClass(Data baseClass) {
    IntPtr cPtr = geoPINVOKE.DataTriangleStrip_castFromBaseClass(Data.getCPtr(baseClass));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataTriangleStrip ret = (cPtr == IntPtr.Zero) ? null : new DataTriangleStrip(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Variant of setVertices taking a flat DoubleArr, sent to its own native overload.
  /// </summary>
  public void setVertices(DoubleArr vertices) {
    geoPINVOKE.DataTriangleStrip_setVertices__SWIG_1(swigCPtr, DoubleArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleArr verticesAsDouble() {
    DoubleArr ret = new DoubleArr(geoPINVOKE.DataTriangleStrip_verticesAsDouble(swigCPtr), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code on each access, so the value always comes from the current native
  /// object.
  /// </summary>
  public uint TriangleCount {
    get {
      uint ret = geoPINVOKE.DataTriangleStrip_TriangleCount_get(swigCPtr);
      if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
