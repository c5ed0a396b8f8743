/*
 * Wraps a native VTFx file browser object in a disposable managed class. A constructor either
 * creates a new native browser or adopts an existing pointer. Each instance method and property
 * passes that pointer to a ugPINVOKE entry point and, before returning, rethrows any error the
 * native side recorded. The wrapper either owns the native object, deleting it on Dispose or
 * finalization, or only refers to it, and swigRelease hands ownership to the caller. The static
 * checks need only a file name, while the instance queries read cases, user text files and file
 * details from the wrapped browser.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class VTFxFileBrowser : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper. HandleRef keeps the wrapper from being collected while a
  /// native call that uses it is running. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion or when
  /// ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  public VTFxFileBrowser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VTFxFileBrowser obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer and nothing
    // is dereferenced here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(VTFxFileBrowser obj) {
    if (obj != null) {
      // Only an owning wrapper can pass ownership on; a non-owning one throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // object, and the returned pointer stays usable by its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~VTFxFileBrowser() {
    // Finalizer path. The disposing flag is passed as false, but the body below does the same work
    // either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls. The zero-handle check makes a second call a
    // no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_VTFxFileBrowser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public VTFxFileBrowser() : this(ugPINVOKE.new_VTFxFileBrowser(), true) {
    // Native errors are recorded instead of thrown across the boundary and are rethrown here.
    // Every later call uses the same check.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the check runs without creating a browser instance.
  /// </summary>
  public static bool isVTFxFile(Str fileName) {
    bool ret = ugPINVOKE.VTFxFileBrowser_isVTFxFile(Str.getCPtr(fileName));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isEncrypted(Str fileName) {
    bool ret = ugPINVOKE.VTFxFileBrowser_isEncrypted(Str.getCPtr(fileName));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from a file name. The overload below loads from a VTFxMemoryFile, and both return the
  /// native success flag.
  /// </summary>
  public bool initialize(Str fileName) {
    bool ret = ugPINVOKE.VTFxFileBrowser_initialize__SWIG_0(swigCPtr, Str.getCPtr(fileName));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialize(VTFxMemoryFile vtfxMemFile) {
    bool ret = ugPINVOKE.VTFxFileBrowser_initialize__SWIG_1(swigCPtr, VTFxMemoryFile.getCPtr(vtfxMemFile));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the password to the native browser. IsPasswordValid reads the native state back.
  /// </summary>
  public void setPassword(Str password) {
    ugPINVOKE.VTFxFileBrowser_setPassword(swigCPtr, Str.getCPtr(password));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public Str caseName(uint caseIndex) {
    // The returned Str is wrapped with ownership set, as for every Str result in this class.
    Str ret = new Str(ugPINVOKE.VTFxFileBrowser_caseName(swigCPtr, caseIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str caseDescriptionHtml(uint caseIndex) {
    Str ret = new Str(ugPINVOKE.VTFxFileBrowser_caseDescriptionHtml(swigCPtr, caseIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Image caseSnapshot(uint caseIndex) {
    IntPtr cPtr = ugPINVOKE.VTFxFileBrowser_caseSnapshot(swigCPtr, caseIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null rather than an empty wrapper. Otherwise the Image is wrapped as
    // owned and addRef is called on it.
    Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// caseId and caseIndex map in opposite directions: a uint index gives an int id, and an int id
  /// gives a uint index.
  /// </summary>
  public int caseId(uint caseIndex) {
    int ret = ugPINVOKE.VTFxFileBrowser_caseId(swigCPtr, caseIndex);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint caseIndex(int caseId) {
    uint ret = ugPINVOKE.VTFxFileBrowser_caseIndex(swigCPtr, caseId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str readTextFile(Str filename) {
    Str ret = new Str(ugPINVOKE.VTFxFileBrowser_readTextFile(swigCPtr, Str.getCPtr(filename)), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str userTextFileName(uint userTextFileIndex) {
    Str ret = new Str(ugPINVOKE.VTFxFileBrowser_userTextFileName(swigCPtr, userTextFileIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str userTextFileContent(uint userTextFileIndex) {
    Str ret = new Str(ugPINVOKE.VTFxFileBrowser_userTextFileContent(swigCPtr, userTextFileIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasValidExpressSignature(Str vendorCode) {
    bool ret = ugPINVOKE.VTFxFileBrowser_hasValidExpressSignature(swigCPtr, Str.getCPtr(vendorCode));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the caller's PropertySet to the native call and returns its bool result.
  /// </summary>
  public bool fileInfo(PropertySet properties) {
    bool ret = ugPINVOKE.VTFxFileBrowser_fileInfo(swigCPtr, PropertySet.getCPtr(properties));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CaseCount is an int while the case methods take uint indices, so a loop over cases needs a
  /// conversion.
  /// </summary>
  public int CaseCount { get {
    int ret = ugPINVOKE.VTFxFileBrowser_CaseCount_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public int VendorId { get {
    int ret = ugPINVOKE.VTFxFileBrowser_VendorId_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public bool IsLegacyFile { get {
    bool ret = ugPINVOKE.VTFxFileBrowser_IsLegacyFile_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public bool IsPasswordValid { get {
    bool ret = ugPINVOKE.VTFxFileBrowser_IsPasswordValid_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  /// <summary>
  /// Unlike CaseCount, this count is a uint, matching the index type of userTextFileName and
  /// userTextFileContent.
  /// </summary>
  public uint UserTextFileCount { get {
    uint ret = ugPINVOKE.VTFxFileBrowser_UserTextFileCount_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
}

}
