/*
 * Wraps a native data source object and forwards its operations to matching ugPINVOKE entry
 * points, passing the stored swigCPtr plus the getCPtr handles of any wrapped arguments. After
 * each native call it checks ugPINVOKE.SWIGPendingException and rethrows any pending exception on
 * the managed side before returning. The class keeps its own pointer next to the upcast pointer
 * held by DataSource, and Dispose clears its own pointer before handing off to the base.
 * DataSourceReader and DataSourceVTFx override several of the virtual members here with their own
 * entry points.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataSourceInterface : DataSource {
  /// <summary>
  /// Handle to the native object as this type, kept apart from the upcast handle given to
  /// DataSource; Dispose resets it to a zero handle, and later calls pass that zero handle to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native side upcasts the raw pointer before it reaches the DataSource constructor, so the
  /// base and this class may hold different addresses for one object. For example, DataSourceReader
  /// passes its own upcast pointer here, and this constructor upcasts it again for DataSource;
  /// cMemoryOwn decides whether Dispose deletes.
  /// </summary>
  public DataSourceInterface(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSourceInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing argument straight to native
  /// code.
  /// </summary>
  public static HandleRef getCPtr(DataSourceInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting the object,
  /// and the pointer captured beforehand is returned still live. A wrapper that does not own its
  /// memory throws ApplicationException, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(DataSourceInterface obj) {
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
  /// Runs under a lock on the instance. The ownership flag is cleared before the delete and the
  /// handle is zeroed afterwards, so a second call finds a zero handle and deletes nothing.
  /// base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataSourceInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both open overloads are overridden by DataSourceReader and DataSourceVTFx, so the runtime type
  /// decides which native open runs; this form also passes an Error handle.
  /// </summary>
  public virtual bool open(Str filename, Error error) {
    bool ret = ugPINVOKE.DataSourceInterface_open__SWIG_0(swigCPtr, Str.getCPtr(filename), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool open(Str filename) {
    bool ret = ugPINVOKE.DataSourceInterface_open__SWIG_1(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void close() {
    ugPINVOKE.DataSourceInterface_close(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool loadState(int stateId, DataStateSpec stateSpec, Error error) {
    bool ret = ugPINVOKE.DataSourceInterface_loadState(swigCPtr, stateId, DataStateSpec.getCPtr(stateSpec), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void discardState(int stateId) {
    ugPINVOKE.DataSourceInterface_discardState(swigCPtr, stateId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool loadCustomResultBaseDependencies(int stateId, DataStateSpec stateSpec) {
    bool ret = ugPINVOKE.DataSourceInterface_loadCustomResultBaseDependencies(swigCPtr, stateId, DataStateSpec.getCPtr(stateSpec));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool loadResultCalculatorPlugin(Str baseFileName) {
    bool ret = ugPINVOKE.DataSourceInterface_loadResultCalculatorPlugin(Str.getCPtr(baseFileName));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createResultCalculator(Str calculatorId, Str resultIdString, Str initString, Str errorMessage) {
    bool ret = ugPINVOKE.DataSourceInterface_createResultCalculator__SWIG_0(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString), Str.getCPtr(initString), Str.getCPtr(errorMessage));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds coordSystemString and otherwise matches the four-argument overload, and
  /// recreateResultCalculator below splits the same way. errorMessage is passed by handle, not
  /// returned.
  /// </summary>
  public bool createResultCalculator(Str calculatorId, Str resultIdString, Str initString, Str coordSystemString, Str errorMessage) {
    bool ret = ugPINVOKE.DataSourceInterface_createResultCalculator__SWIG_1(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString), Str.getCPtr(initString), Str.getCPtr(coordSystemString), Str.getCPtr(errorMessage));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool recreateResultCalculator(Str calculatorId, Str resultIdString, Str initString, Str errorMessage) {
    bool ret = ugPINVOKE.DataSourceInterface_recreateResultCalculator__SWIG_0(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString), Str.getCPtr(initString), Str.getCPtr(errorMessage));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool recreateResultCalculator(Str calculatorId, Str resultIdString, Str initString, Str coordSystemString, Str errorMessage) {
    bool ret = ugPINVOKE.DataSourceInterface_recreateResultCalculator__SWIG_1(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString), Str.getCPtr(initString), Str.getCPtr(coordSystemString), Str.getCPtr(errorMessage));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool deleteResultCalculator(Str calculatorId, Str resultIdString) {
    bool ret = ugPINVOKE.DataSourceInterface_deleteResultCalculator(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setResultCalculatorParams(Str calculatorId, Str resultIdString, ResultCalculatorParams calcParams) {
    bool ret = ugPINVOKE.DataSourceInterface_setResultCalculatorParams(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString), ResultCalculatorParams.getCPtr(calcParams));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; calcParams is passed by handle, so any values come back only through that
  /// caller-supplied object.
  /// </summary>
  public void getResultCalculatorParams(Str calculatorId, Str resultIdString, ResultCalculatorParams calcParams) {
    ugPINVOKE.DataSourceInterface_getResultCalculatorParams(swigCPtr, Str.getCPtr(calculatorId), Str.getCPtr(resultIdString), ResultCalculatorParams.getCPtr(calcParams));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// min and max are set through out parameters by the native call, alongside the bool result.
  /// DataSourceReader overrides this method and vectorRange, but not displacementRange.
  /// </summary>
  public virtual bool scalarRange(int stateId, int resultId, out double min, out double max) {
    bool ret = ugPINVOKE.DataSourceInterface_scalarRange(swigCPtr, stateId, resultId, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool vectorRange(int stateId, int resultId, out double min, out double max) {
    bool ret = ugPINVOKE.DataSourceInterface_vectorRange(swigCPtr, stateId, resultId, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool displacementRange(int stateId, int resultId, out double min, out double max) {
    bool ret = ugPINVOKE.DataSourceInterface_displacementRange(swigCPtr, stateId, resultId, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. A non-null result is marked as owning
  /// its pointer, so its Dispose will call delete_DataSourceInterface, and addRef is called on it
  /// before it is returned.
  /// </summary>
  public static DataSourceInterface castFromBaseClass(DataSource baseClass) {
    IntPtr cPtr = ugPINVOKE.DataSourceInterface_castFromBaseClass(DataSource.getCPtr(baseClass));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataSourceInterface ret = (cPtr == IntPtr.Zero) ? null : new DataSourceInterface(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Returns null when the native getter yields a zero pointer; otherwise each read builds a new
  /// Str marked as owning its pointer. Description follows the same rule.
  /// </summary>
  public Str PrimaryFilename { get {
      IntPtr cPtr = ugPINVOKE.DataSourceInterface_PrimaryFilename_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Description { get {
      IntPtr cPtr = ugPINVOKE.DataSourceInterface_Description_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool SupportsResultCalculatorPlugins { get {
      bool ret = ugPINVOKE.DataSourceInterface_SupportsResultCalculatorPlugins_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
