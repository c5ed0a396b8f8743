/*
 * Wraps a native transformation result that holds a list of Mat4d values, one per part, with no
 * result id. Members pass the stored handle to ugPINVOKE entry points and rethrow any exception
 * the native side left pending. Dispose deletes the native object only while this wrapper owns it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
  
using System;
using System.Runtime.InteropServices;

public class DataResultTransformation : RefCountedObject {
  private HandleRef swigCPtr;

  public DataResultTransformation(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataResultTransformation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultTransformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is taken before Dispose zeroes it, and ownership is cleared first so Dispose skips
  /// the delete. Throws when not owned.
  /// </summary>
  public static HandleRef swigRelease(DataResultTransformation obj) {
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
  /// The lock and the cleared flag keep the native delete from running twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultTransformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() { 
          return "partCount=" + PartCount.ToString();
  }

  /// <summary>
  /// Takes no arguments and owns the newly created native object.
  /// </summary>
  public DataResultTransformation() : this(ugPINVOKE.new_DataResultTransformation(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other part getters, this one has no zero-pointer check and no addRef. It returns a
  /// new owning Mat4d for whatever pointer native code gives, built before the pending-exception
  /// check.
  /// </summary>
  public Mat4d part(uint partIndex) {
    Mat4d ret = new Mat4d(ugPINVOKE.DataResultTransformation_part(swigCPtr, partIndex), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix goes as a handle through Mat4d.getCPtr.
  /// </summary>
  public void addPart(Mat4d part) {
    ugPINVOKE.DataResultTransformation_addPart(swigCPtr, Mat4d.getCPtr(part));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllParts() {
    ugPINVOKE.DataResultTransformation_removeAllParts(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint PartCount {
    get {
      uint ret = ugPINVOKE.DataResultTransformation_PartCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
