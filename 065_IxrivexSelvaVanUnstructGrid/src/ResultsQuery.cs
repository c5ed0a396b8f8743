/*
 * Queries result values of a data source at chosen items: scalars, vectors and tensors, and the
 * positions of minimum and maximum scalar and vector results. Every query takes a result id, a
 * state id and a geometry index. It passes the caller's array or position objects to native code
 * by handle and returns the native bool. The caller supplies every output object; nothing is
 * allocated or wrapped here. One native query object, owned by this wrapper, is created from the
 * data source.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class ResultsQuery : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ResultsQuery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ResultsQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ResultsQuery obj) {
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

  ~ResultsQuery() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle makes a second Dispose and the finalizer no-ops; the native query is deleted
      // only while it is owned.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ResultsQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ResultsQuery(DataSource dataSource) : this(ugPINVOKE.new_ResultsQuery(DataSource.getCPtr(dataSource)), true) {
    // A queued native error from construction is thrown here, after the returned pointer is
    // already stored.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool scalars(int scalarId, int stateId, uint geometryIndex, ResultsQueryItemArr items, ResultsQueryResultArr results) {
    // The bool comes straight from native code. If a native error was queued, it is thrown on the
    // next line and the bool is never returned.
    bool ret = ugPINVOKE.ResultsQuery_scalars(swigCPtr, scalarId, stateId, geometryIndex, ResultsQueryItemArr.getCPtr(items), ResultsQueryResultArr.getCPtr(results));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool vectors(int vectorId, int stateId, uint geometryIndex, ResultsQueryItemArr items, ResultsQueryResultArr results) {
    // Same call shape as scalars, with a vector id in place of the scalar id.
    bool ret = ugPINVOKE.ResultsQuery_vectors(swigCPtr, vectorId, stateId, geometryIndex, ResultsQueryItemArr.getCPtr(items), ResultsQueryResultArr.getCPtr(results));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool tensors(int tensorId, int stateId, uint geometryIndex, ResultsQueryItemArr items, ResultsQueryResultArr results) {
    // Same call shape again, keyed by a tensor id.
    bool ret = ugPINVOKE.ResultsQuery_tensors(swigCPtr, tensorId, stateId, geometryIndex, ResultsQueryItemArr.getCPtr(items), ResultsQueryResultArr.getCPtr(results));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool minimumAndMaximumScalar(int scalarId, int stateId, uint geometryIndex, ResultsQueryResultPosition minScalarPositionAndResult, ResultsQueryResultPosition maxScalarPositionAndResult) {
    // Both extremes come back from one native call, through two separate position objects passed
    // by handle.
    bool ret = ugPINVOKE.ResultsQuery_minimumAndMaximumScalar(swigCPtr, scalarId, stateId, geometryIndex, ResultsQueryResultPosition.getCPtr(minScalarPositionAndResult), ResultsQueryResultPosition.getCPtr(maxScalarPositionAndResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool minimumScalars(uint scalarsCount, int scalarId, int stateId, uint geometryIndex, ResultsQueryResultPositionArr minScalarPositionAndResults) {
    // scalarsCount is passed next to the array unchanged; no check here ties it to the array's
    // length.
    bool ret = ugPINVOKE.ResultsQuery_minimumScalars(swigCPtr, scalarsCount, scalarId, stateId, geometryIndex, ResultsQueryResultPositionArr.getCPtr(minScalarPositionAndResults));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool maximumScalars(uint scalarsCount, int scalarId, int stateId, uint geometryIndex, ResultsQueryResultPositionArr maxScalarPositionAndResults) {
    // Mirrors minimumScalars with the same arguments, calling the maximum entry point.
    bool ret = ugPINVOKE.ResultsQuery_maximumScalars(swigCPtr, scalarsCount, scalarId, stateId, geometryIndex, ResultsQueryResultPositionArr.getCPtr(maxScalarPositionAndResults));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool minimumAndMaximumVector(int vectorId, int stateId, uint geometryIndex, ResultsQueryResultPosition minVectorPositionAndResult, ResultsQueryResultPosition maxVectorPositionAndResult) {
    // Vector counterpart of minimumAndMaximumScalar, with the same two-object layout.
    bool ret = ugPINVOKE.ResultsQuery_minimumAndMaximumVector(swigCPtr, vectorId, stateId, geometryIndex, ResultsQueryResultPosition.getCPtr(minVectorPositionAndResult), ResultsQueryResultPosition.getCPtr(maxVectorPositionAndResult));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool minimumVectors(uint vectorsCount, int vectorId, int stateId, uint geometryIndex, ResultsQueryResultPositionArr minVectorPositionAndResults) {
    // vectorsCount is passed unchanged, just as scalarsCount is, with no length check against the
    // array.
    bool ret = ugPINVOKE.ResultsQuery_minimumVectors(swigCPtr, vectorsCount, vectorId, stateId, geometryIndex, ResultsQueryResultPositionArr.getCPtr(minVectorPositionAndResults));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool maximumVectors(uint vectorsCount, int vectorId, int stateId, uint geometryIndex, ResultsQueryResultPositionArr maxVectorPositionAndResults) {
    // Mirrors minimumVectors, calling the maximum entry point.
    bool ret = ugPINVOKE.ResultsQuery_maximumVectors(swigCPtr, vectorsCount, vectorId, stateId, geometryIndex, ResultsQueryResultPositionArr.getCPtr(maxVectorPositionAndResults));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
