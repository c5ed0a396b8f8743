/*
 * Builds a Word report. The constructor pairs a Repository with a template file, and generate
 * writes the report to a file and returns a bool. Before that, the setters can attach a reference
 * repository, choose generic snapshot indices, and switch VTFx embedding and a 3D plugin, each
 * passed straight to the native creator. validate checks against a summary Str, and the static
 * summarize needs no creator. After each native call, any exception the native side left pending
 * is thrown instead of the result.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class ReportCreatorWord : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper is responsible for deleting the native creator. swigRelease and
  /// Dispose both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public ReportCreatorWord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReportCreatorWord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ReportCreatorWord obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is read before Dispose zeroes the field, so the caller still receives the live
      // pointer.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ReportCreatorWord() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument isn't consulted, so the same cleanup runs from Dispose and from the
  /// finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          repPINVOKE.delete_ReportCreatorWord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null repository or templateFile goes to native code as a zero pointer.
  /// </summary>
  public ReportCreatorWord(Repository repository, Str templateFile) : this(repPINVOKE.new_ReportCreatorWord(Repository.getCPtr(repository), Str.getCPtr(templateFile)), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool generate(Str reportFile) {
    bool ret = repPINVOKE.ReportCreatorWord_generate(swigCPtr, Str.getCPtr(reportFile));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validate(Str summary) {
    bool ret = repPINVOKE.ReportCreatorWord_validate(swigCPtr, Str.getCPtr(summary));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool summarize(Str templateFile, Str summary) {
    bool ret = repPINVOKE.ReportCreatorWord_summarize(Str.getCPtr(templateFile), Str.getCPtr(summary));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReferenceRepository(Repository repository) {
    repPINVOKE.ReportCreatorWord_setReferenceRepository(swigCPtr, Repository.getCPtr(repository));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices are passed as a UIntArr handle. A null array becomes a zero pointer.
  /// </summary>
  public void setGenericSnapshotIndices(UIntArr indices) {
    repPINVOKE.ReportCreatorWord_setGenericSnapshotIndices(swigCPtr, UIntArr.getCPtr(indices));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEmbedVTFx(bool embed) {
    repPINVOKE.ReportCreatorWord_setEmbedVTFx(swigCPtr, embed);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is passed on unchanged to the native creator.
  /// </summary>
  public void setUse3dPlugin(bool use) {
    repPINVOKE.ReportCreatorWord_setUse3dPlugin(swigCPtr, use);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
