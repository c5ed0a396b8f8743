/*
 * Asks native code to build geometry and wraps each result as a managed Data subclass: a sphere,
 * cylinder, box, line segments, triangle meshes, a circle or an arc. Each static factory follows
 * one path. It turns its arguments into native handles with getCPtr, calls the matching geoPINVOKE
 * entry point and rethrows any exception the native side left pending. It then wraps a non-zero
 * pointer as an owned object and calls addRef on it. The instance side only tracks a native
 * pointer and whether this wrapper must delete it, through swigRelease, Dispose and the finalizer.
 */
namespace Ixrivex.SelvaVan.Geometry {

using System;
using System.Runtime.InteropServices;

public class DataGenerator : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of a native call, so the finalizer cannot free the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal calls delete_DataGenerator; when false, disposal only forgets the pointer
  /// and leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;

  public DataGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper reach native code as a zero pointer instead of throwing a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(DataGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a caller that takes over deleting it; releasing a wrapper that
  /// does not own its memory throws.
  /// </summary>
  public static HandleRef swigRelease(DataGenerator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose zero the handle without deleting the
      // native object, and the pointer captured just above is what gets returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it passes
  /// false since other managed objects may already be finalized.
  /// </summary>
  ~DataGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes competing Dispose calls; once the handle is zeroed, later calls skip the
    // block, so Dispose can be called any number of times.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so no later path deletes the same native object
          // twice.
          swigCMemOwn = false;
          geoPINVOKE.delete_DataGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Data createSphere(Vec3d centerPos, double radius, uint numSubDivisions) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createSphere(Vec3d.getCPtr(centerPos), radius, numSubDivisions);
    // Checked before wrapping, so a native failure surfaces as a managed exception and no wrapper
    // is created for its result.
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer becomes null, so callers must handle a null result; otherwise the new wrapper
    // owns the native object and addRef is called on it.
    Data ret = (cPtr == IntPtr.Zero) ? null : new Data(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedTriangles createCylinder(Vec3d bottomCenterPos, double outerRadius, double innerRadius, Vec3d heightDirection, double height, uint numSubDivisions) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createCylinder(Vec3d.getCPtr(bottomCenterPos), outerRadius, innerRadius, Vec3d.getCPtr(heightDirection), height, numSubDivisions);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedTriangles createBox(Vec3d centerPos, Vec3d totalExtent) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createBox(Vec3d.getCPtr(centerPos), Vec3d.getCPtr(totalExtent));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedPolylines createLineSegments(Vec3dArr vertices) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createLineSegments(Vec3dArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedPolylines ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedPolylines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedTriangles createTriangles(Vec3dArr vertices, double creaseAngleDegrees) {
    // The four createTriangles overloads call four distinct native entry points, chosen by whether
    // indices and creaseAngleDegrees are supplied.
    IntPtr cPtr = geoPINVOKE.DataGenerator_createTriangles__SWIG_0(Vec3dArr.getCPtr(vertices), creaseAngleDegrees);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedTriangles createTriangles(Vec3dArr vertices) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createTriangles__SWIG_1(Vec3dArr.getCPtr(vertices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedTriangles createTriangles(Vec3dArr vertices, UIntArr indices, double creaseAngleDegrees) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createTriangles__SWIG_2(Vec3dArr.getCPtr(vertices), UIntArr.getCPtr(indices), creaseAngleDegrees);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedTriangles createTriangles(Vec3dArr vertices, UIntArr indices) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createTriangles__SWIG_3(Vec3dArr.getCPtr(vertices), UIntArr.getCPtr(indices));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedTriangles ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedTriangles(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Returns polylines, like createLineSegments, rather than triangles, and takes a normal to
  /// orient the circle.
  /// </summary>
  public static DataIndexedPolylines createCircle(Vec3d centerPos, double radius, Vec3d normal, uint numSubDivisions) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createCircle(Vec3d.getCPtr(centerPos), radius, Vec3d.getCPtr(normal), numSubDivisions);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedPolylines ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedPolylines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  public static DataIndexedPolylines createArc(Vec3d centerPos, double radius, Vec3d normal, Vec3d startDirection, double angle, uint numSubDivisions) {
    IntPtr cPtr = geoPINVOKE.DataGenerator_createArc(Vec3d.getCPtr(centerPos), radius, Vec3d.getCPtr(normal), Vec3d.getCPtr(startDirection), angle, numSubDivisions);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    DataIndexedPolylines ret = (cPtr == IntPtr.Zero) ? null : new DataIndexedPolylines(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }
}

}
