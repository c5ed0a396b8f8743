/*
 * Wraps a native data source built around a DataReader, as a subtype of DataSourceInterface. It
 * overrides open, close, loadState, scalarRange and vectorRange, so those calls reach the
 * DataSourceReader entry points even through a base-typed reference, and it adds reload. Disposal
 * zeroes this class's handle, then DataSourceInterface and DataSource release theirs in turn.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataSourceReader : DataSourceInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast once here for DataSourceInterface, and that constructor upcasts it again
  /// for DataSource, so three handles describe one native object.
  /// </summary>
  public DataSourceReader(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSourceReader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataSourceReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataSourceReader obj) {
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
          ugPINVOKE.delete_DataSourceReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null reader becomes a zero handle through getCPtr. The new native object is owned by this
  /// wrapper.
  /// </summary>
  public DataSourceReader(int dataSourceId, DataReader reader) : this(ugPINVOKE.new_DataSourceReader(dataSourceId, DataReader.getCPtr(reader)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool open(Str filename, Error error) {
    bool ret = ugPINVOKE.DataSourceReader_open__SWIG_0(swigCPtr, Str.getCPtr(filename), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool open(Str filename) {
    bool ret = ugPINVOKE.DataSourceReader_open__SWIG_1(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void close() {
    ugPINVOKE.DataSourceReader_close(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// force is passed through unchanged; the overload below differs only in that it omits the Error
  /// handle.
  /// </summary>
  public virtual bool reload(bool force, Error error) {
    bool ret = ugPINVOKE.DataSourceReader_reload__SWIG_0(swigCPtr, force, Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool reload(bool force) {
    bool ret = ugPINVOKE.DataSourceReader_reload__SWIG_1(swigCPtr, force);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool loadState(int stateId, DataStateSpec stateSpec, Error error) {
    bool ret = ugPINVOKE.DataSourceReader_loadState(swigCPtr, stateId, DataStateSpec.getCPtr(stateSpec), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// displacementRange is not overridden, so on this type it still calls the DataSourceInterface
  /// entry point.
  /// </summary>
  public override bool scalarRange(int stateId, int resultId, out double min, out double max) {
    bool ret = ugPINVOKE.DataSourceReader_scalarRange(swigCPtr, stateId, resultId, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool vectorRange(int stateId, int resultId, out double min, out double max) {
    bool ret = ugPINVOKE.DataSourceReader_vectorRange(swigCPtr, stateId, resultId, out min, out max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
