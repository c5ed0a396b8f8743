/*
 * Builds a PowerPoint report. A Repository and a template file are bound at construction, options
 * are set through the setters, and generate writes the output file and returns a bool. Besides a
 * reference repository, generic snapshot indices and a 3D plugin switch, setEmbedVTFx is passed to
 * the native creator as a further flag. Ownership follows one rule throughout: the native object
 * is deleted only by the wrapper whose flag is set, and swigRelease moves that duty to the caller.
 * A pending native exception is thrown after each call, in place of its result.
 */
namespace Ixrivex.SelvaVan.Report {

using System;
using System.Runtime.InteropServices;

public class ReportCreatorPowerPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read whether this wrapper deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public ReportCreatorPowerPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReportCreatorPowerPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ReportCreatorPowerPoint obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path with disposing false.
  /// </summary>
  ~ReportCreatorPowerPoint() {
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
          repPINVOKE.delete_ReportCreatorPowerPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object is owned from the start, so disposing this creator deletes it.
  /// </summary>
  public ReportCreatorPowerPoint(Repository repository, Str templateFile) : this(repPINVOKE.new_ReportCreatorPowerPoint(Repository.getCPtr(repository), Str.getCPtr(templateFile)), true) {
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null reportFile goes to native code as a zero pointer. The returned bool comes straight from
  /// native code.
  /// </summary>
  public bool generate(Str reportFile) {
    bool ret = repPINVOKE.ReportCreatorPowerPoint_generate(swigCPtr, Str.getCPtr(reportFile));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validate(Str summary) {
    bool ret = repPINVOKE.ReportCreatorPowerPoint_validate(swigCPtr, Str.getCPtr(summary));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so a template can be summarized without building a creator or a Repository.
  /// </summary>
  public static bool summarize(Str templateFile, Str summary) {
    bool ret = repPINVOKE.ReportCreatorPowerPoint_summarize(Str.getCPtr(templateFile), Str.getCPtr(summary));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReferenceRepository(Repository repository) {
    repPINVOKE.ReportCreatorPowerPoint_setReferenceRepository(swigCPtr, Repository.getCPtr(repository));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGenericSnapshotIndices(UIntArr indices) {
    repPINVOKE.ReportCreatorPowerPoint_setGenericSnapshotIndices(swigCPtr, UIntArr.getCPtr(indices));
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is passed on unchanged to the native creator, where it is stored until generate runs.
  /// </summary>
  public void setEmbedVTFx(bool embed) {
    repPINVOKE.ReportCreatorPowerPoint_setEmbedVTFx(swigCPtr, embed);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUse3dPlugin(bool use) {
    repPINVOKE.ReportCreatorPowerPoint_setUse3dPlugin(swigCPtr, use);
    if (repPINVOKE.SWIGPendingException.Pending) throw repPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
