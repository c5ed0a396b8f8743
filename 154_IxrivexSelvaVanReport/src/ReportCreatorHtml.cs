/*
 * Builds an HTML report from a Repository and a template file. The constructor binds both on the
 * native side. The setters pass options on to the native object: a reference repository, the
 * generic snapshot indices, and whether to use a 3D plugin. generate then writes the report to the
 * given file. validate works on an existing creator, while the static summarize needs only a
 * template file. Both take a summary Str. Results are native bools, replaced by a thrown exception
 * whenever one is pending.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class ReportCreatorHtml : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public ReportCreatorHtml(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReportCreatorHtml obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ReportCreatorHtml obj) {
    // A wrapper that doesn't own its pointer cannot hand it off and throws. A null wrapper yields
    // a zero handle.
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

  ~ReportCreatorHtml() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          repPINVOKE.delete_ReportCreatorHtml(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor stores the new pointer as owned before the pending check runs. If
  /// creation raised a native exception, that exception is thrown from here.
  /// </summary>
  public ReportCreatorHtml(Repository repository, Str templateFile) : this(repPINVOKE.new_ReportCreatorHtml(Repository.getCPtr(repository), Str.getCPtr(templateFile)), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool generate(Str reportFile) {
    bool ret = repPINVOKE.ReportCreatorHtml_generate(swigCPtr, Str.getCPtr(reportFile));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validate(Str summary) {
    bool ret = repPINVOKE.ReportCreatorHtml_validate(swigCPtr, Str.getCPtr(summary));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool summarize(Str templateFile, Str summary) {
    // Being static, this uses no Repository. Either argument passed as null goes to native code as
    // a zero pointer.
    bool ret = repPINVOKE.ReportCreatorHtml_summarize(Str.getCPtr(templateFile), Str.getCPtr(summary));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReferenceRepository(Repository repository) {
    repPINVOKE.ReportCreatorHtml_setReferenceRepository(swigCPtr, Repository.getCPtr(repository));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGenericSnapshotIndices(UIntArr indices) {
    repPINVOKE.ReportCreatorHtml_setGenericSnapshotIndices(swigCPtr, UIntArr.getCPtr(indices));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUse3dPlugin(bool use) {
    repPINVOKE.ReportCreatorHtml_setUse3dPlugin(swigCPtr, use);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
