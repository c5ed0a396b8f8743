/*
 * Wraps a native data source that opens VTFx cases by case index or case id, from a file name or
 * from a VTFxMemoryFile. It also exposes case properties, plot data looked up by plot and variable
 * index, and read-only state such as IsOpen and CaseName, each fetched from native code on every
 * access. Because open and close override DataSourceInterface, a caller holding the base type
 * reaches these entry points too. Disposal zeroes this handle before the parent chain releases its
 * own.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataSourceVTFx : DataSourceInterface {
  private HandleRef swigCPtr;

  public DataSourceVTFx(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSourceVTFx_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataSourceVTFx obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataSourceVTFx obj) {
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
          ugPINVOKE.delete_DataSourceVTFx(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns the native object for the given data source id.
  /// </summary>
  public DataSourceVTFx(int dataSourceId) : this(ugPINVOKE.new_DataSourceVTFx(dataSourceId), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// caseIndex is unsigned, while openCaseById takes a signed caseId. Each pair of overloads
  /// differs only in whether an Error handle is passed.
  /// </summary>
  public bool openCase(Str fileName, uint caseIndex, Error error) {
    bool ret = ugPINVOKE.DataSourceVTFx_openCase__SWIG_0(swigCPtr, Str.getCPtr(fileName), caseIndex, Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openCase(Str fileName, uint caseIndex) {
    bool ret = ugPINVOKE.DataSourceVTFx_openCase__SWIG_1(swigCPtr, Str.getCPtr(fileName), caseIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as the file-name forms, but the data comes from a VTFxMemoryFile passed by handle.
  /// </summary>
  public bool openCase(VTFxMemoryFile vtfxMemFile, uint caseIndex, Error error) {
    bool ret = ugPINVOKE.DataSourceVTFx_openCase__SWIG_2(swigCPtr, VTFxMemoryFile.getCPtr(vtfxMemFile), caseIndex, Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openCase(VTFxMemoryFile vtfxMemFile, uint caseIndex) {
    bool ret = ugPINVOKE.DataSourceVTFx_openCase__SWIG_3(swigCPtr, VTFxMemoryFile.getCPtr(vtfxMemFile), caseIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openCaseById(Str fileName, int caseId, Error error) {
    bool ret = ugPINVOKE.DataSourceVTFx_openCaseById__SWIG_0(swigCPtr, Str.getCPtr(fileName), caseId, Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openCaseById(Str fileName, int caseId) {
    bool ret = ugPINVOKE.DataSourceVTFx_openCaseById__SWIG_1(swigCPtr, Str.getCPtr(fileName), caseId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the collection and the resources are passed by handle for the native side to use; only
  /// the bool comes back directly.
  /// </summary>
  public bool caseProperties(PropertySetCollection propSetCollection, ImageResources resources) {
    bool ret = ugPINVOKE.DataSourceVTFx_caseProperties(swigCPtr, PropertySetCollection.getCPtr(propSetCollection), ImageResources.getCPtr(resources));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight through, with no check here on whether a case is already open.
  /// </summary>
  public void setReadShellsOnly(bool readSurfaceElementOnly) {
    ugPINVOKE.DataSourceVTFx_setReadShellsOnly(swigCPtr, readSurfaceElementOnly);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The password is passed by handle and nothing is kept on the managed side.
  /// </summary>
  public void setPassword(Str password) {
    ugPINVOKE.DataSourceVTFx_setPassword(swigCPtr, Str.getCPtr(password));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as an owned Str on every call; plotDataVariableName below does the
  /// same for one variable.
  /// </summary>
  public Str plotDataName(uint plotIndex) {
    Str ret = new Str(ugPINVOKE.DataSourceVTFx_plotDataName(swigCPtr, plotIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint plotDataVariableCount(uint plotIndex) {
    uint ret = ugPINVOKE.DataSourceVTFx_plotDataVariableCount(swigCPtr, plotIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str plotDataVariableName(uint plotIndex, uint plotVariableIndex) {
    Str ret = new Str(ugPINVOKE.DataSourceVTFx_plotDataVariableName(swigCPtr, plotIndex, plotVariableIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new DoubleArr that owns its native pointer.
  /// </summary>
  public DoubleArr plotDataVariableValues(uint plotIndex, uint plotVariableIndex) {
    DoubleArr ret = new DoubleArr(ugPINVOKE.DataSourceVTFx_plotDataVariableValues(swigCPtr, plotIndex, plotVariableIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the DataSourceInterface open, so calling open on a DataSourceVTFx held as the base
  /// type still reaches DataSourceVTFx_open.
  /// </summary>
  public override bool open(Str filename, Error error) {
    bool ret = ugPINVOKE.DataSourceVTFx_open__SWIG_0(swigCPtr, Str.getCPtr(filename), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool open(Str filename) {
    bool ret = ugPINVOKE.DataSourceVTFx_open__SWIG_1(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void close() {
    ugPINVOKE.DataSourceVTFx_close(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the check needs no instance or open case; only the file name handle reaches native
  /// code.
  /// </summary>
  public static bool isVTFxFile(Str filename) {
    bool ret = ugPINVOKE.DataSourceVTFx_isVTFxFile(Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. A non-null result owns its pointer and
  /// has addRef called on it before it is returned.
  /// </summary>
  public static DataSourceVTFx castFromBaseClass(DataSource baseClass) {
    IntPtr cPtr = ugPINVOKE.DataSourceVTFx_castFromBaseClass(DataSource.getCPtr(baseClass));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataSourceVTFx ret = (cPtr == IntPtr.Zero) ? null : new DataSourceVTFx(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Like every property in this class, IsOpen reads native state on each access, and nothing is
  /// cached in the wrapper.
  /// </summary>
  public bool IsOpen { get {
      bool ret = ugPINVOKE.DataSourceVTFx_IsOpen_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsDisplayModelOnly { get {
      bool ret = ugPINVOKE.DataSourceVTFx_IsDisplayModelOnly_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int CaseId { get {
      int ret = ugPINVOKE.DataSourceVTFx_CaseId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// CaseName and CaseDescription return null when the native getter gives a zero pointer, and
  /// otherwise return a new owned Str on each read.
  /// </summary>
  public Str CaseName { get {
      IntPtr cPtr = ugPINVOKE.DataSourceVTFx_CaseName_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str CaseDescription { get {
      IntPtr cPtr = ugPINVOKE.DataSourceVTFx_CaseDescription_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The count is unsigned, like the plotIndex arguments of the plot data methods.
  /// </summary>
  public uint PlotDataCount { get {
      uint ret = ugPINVOKE.DataSourceVTFx_PlotDataCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
