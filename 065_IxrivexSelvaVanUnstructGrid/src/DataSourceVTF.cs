/*
 * Wraps a native data source object so managed code can test and inspect files by name, open and
 * close one file, read file properties and 2D plot data, and turn a generic DataSource into this
 * type. Every member passes its arguments as HandleRef pointers to a ugPINVOKE entry point, then
 * checks SWIGPendingException, so an error recorded on the native side is thrown as a managed
 * exception right after the call. The static members need only a filename, while open, close,
 * fileProperties and the two properties go through swigCPtr, which Dispose sets to zero.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class DataSourceVTF : DataSourceInterface {
  /// <summary>
  /// Pointer to the native object viewed as this derived type; the IntPtr constructor gives the
  /// base class a separately upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Maps null to a zero handle, so an absent argument can be passed to native code without a null
  /// check.
  /// </summary>
  public new static HandleRef getCPtr(DataSourceVTF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. Ownership is cleared before Dispose, so Dispose
  /// zeroes the handle without calling delete_DataSourceVTF and the returned pointer stays valid. A
  /// wrapper that does not own its object cannot give it away and throws.
  /// </summary>
  public new static HandleRef swigRelease(DataSourceVTF obj) {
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
  /// The lock keeps two callers from both seeing a live handle and deleting it twice. Zeroing
  /// swigCPtr turns later calls into no-ops here, and base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataSourceVTF(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then rethrows any error recorded during
  /// native construction.
  /// </summary>
  public DataSourceVTF(int dataSourceId) : this(ugPINVOKE.new_DataSourceVTF(dataSourceId), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  static public bool isVTFFile(Str filename) {
    bool ret = ugPINVOKE.DataSourceVTF_isVTFFile(Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public bool snapshotImage(Str filename, Image image) {
    bool ret = ugPINVOKE.DataSourceVTF_snapshotImage(Str.getCPtr(filename), Image.getCPtr(image));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public bool isExpressFile(Str filename) {
    bool ret = ugPINVOKE.DataSourceVTF_isExpressFile(Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool open(Str fileName, Error error) {
    bool ret = ugPINVOKE.DataSourceVTF_open__SWIG_0(swigCPtr, Str.getCPtr(fileName), Error.getCPtr(error));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool open(Str fileName) {
    bool ret = ugPINVOKE.DataSourceVTF_open__SWIG_1(swigCPtr, Str.getCPtr(fileName));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void close() {
    ugPINVOKE.DataSourceVTF_close(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool fileProperties(PropertySetCollection propSetCollection, ImageResources resources) {
    bool ret = ugPINVOKE.DataSourceVTF_fileProperties(swigCPtr, PropertySetCollection.getCPtr(propSetCollection), ImageResources.getCPtr(resources));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public uint plotDataCount(Str filename) {
    uint ret = ugPINVOKE.DataSourceVTF_plotDataCount(Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public bool read2dPlotData(Str filename, uint plotDataIndex, StrArr variableNames, StrArr variableUnits, ArrDoubleArr variableData) {
    bool ret = ugPINVOKE.DataSourceVTF_read2dPlotData(Str.getCPtr(filename), plotDataIndex, StrArr.getCPtr(variableNames), StrArr.getCPtr(variableUnits), ArrDoubleArr.getCPtr(variableData));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Str fileContentsInfo(Str filename) {
    // The returned Str is created as owner of the pointer it receives.
    Str ret = new Str(ugPINVOKE.DataSourceVTF_fileContentsInfo(Str.getCPtr(filename)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise the new wrapper is marked
  /// as owner and addRef is called on it before it is returned.
  /// </summary>
  static public DataSourceVTF castFromBaseClass(DataSource baseClass) {
    IntPtr cPtr = ugPINVOKE.DataSourceVTF_castFromBaseClass(DataSource.getCPtr(baseClass));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataSourceVTF ret = (cPtr == IntPtr.Zero) ? null : new DataSourceVTF(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }
  public int VendorId { get { int ret = ugPINVOKE.DataSourceVTF_VendorId_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }
  public bool IsOpen { get { bool ret = ugPINVOKE.DataSourceVTF_IsOpen_get(swigCPtr); if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

  /// <summary>
  /// The base class receives the pointer converted by DataSourceVTF_SWIGUpcast, while swigCPtr
  /// keeps cPtr for this class's own calls. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public DataSourceVTF(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataSourceVTF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}

}
