/*
 * Wraps a native in-memory VTFx file whose base is RefCountedObject. The base receives the pointer
 * upcast by ugPINVOKE, and this class keeps the derived pointer for its own calls. An instance can
 * be built empty or copied from another, filled from a byte array and saved under a file name. It
 * is the input to the memory-file overload of VTFxFileBrowser.initialize.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class VTFxMemoryFile : RefCountedObject {
  /// <summary>
  /// Hides the base field with the derived-type pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  public VTFxMemoryFile(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.VTFxMemoryFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VTFxMemoryFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(VTFxMemoryFile obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_VTFxMemoryFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The ownership flag is already false and this pointer zeroed when the base disposes.
      base.Dispose(disposing);
    }
  }

  public VTFxMemoryFile() : this(ugPINVOKE.new_VTFxMemoryFile__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other passes a zero handle to the native copy.
  /// </summary>
  public VTFxMemoryFile(VTFxMemoryFile other) : this(ugPINVOKE.new_VTFxMemoryFile__SWIG_1(VTFxMemoryFile.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dataSizeInBytes is passed as given and is not checked here against data.Length.
  /// </summary>
  public void setFromRawData(byte[] data, uint dataSizeInBytes) {
    ugPINVOKE.VTFxMemoryFile_setFromRawData(swigCPtr, data, dataSizeInBytes);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool save(Str filename) {
    bool ret = ugPINVOKE.VTFxMemoryFile_save(swigCPtr, Str.getCPtr(filename));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
