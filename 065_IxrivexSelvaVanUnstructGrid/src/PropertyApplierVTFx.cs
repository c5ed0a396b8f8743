/*
 * Applies a property set collection, with image resources for images it refers to, to a model and
 * to a view. It also exposes animation and title settings taken from it. One native applier, owned
 * by this wrapper, is created from both inputs. Callers then call applyToModel and applyToView and
 * read the getters. Every getter asks native code again, so the values are not cached.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class PropertyApplierVTFx : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyApplierVTFx(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertyApplierVTFx obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PropertyApplierVTFx obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose drop only the handle, leaving the native applier
      // for the receiver of the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PropertyApplierVTFx() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks the wrapper as disposed or released, so repeated Dispose calls and the
      // finalizer do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_PropertyApplierVTFx(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PropertyApplierVTFx(PropertySetCollection propSetCollection, ImageResources resources) : this(ugPINVOKE.new_PropertyApplierVTFx(PropertySetCollection.getCPtr(propSetCollection), ImageResources.getCPtr(resources)), true) {
    // A queued native error from construction is thrown here, after the wrapper already holds the
    // returned pointer.
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToModel(UnstructGridModel model) {
    // The model is passed by handle only; a queued native error is thrown once the call returns.
    ugPINVOKE.PropertyApplierVTFx_applyToModel(swigCPtr, UnstructGridModel.getCPtr(model));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyToView(Ixrivex.SelvaVan.Visualization.View view) {
    // The view is passed the same way as the model; neither apply call returns a value.
    ugPINVOKE.PropertyApplierVTFx_applyToView(swigCPtr, Ixrivex.SelvaVan.Visualization.View.getCPtr(view));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public double DefaultFramesPerSecond {
    get {
      // Read fresh from native code on every access.
      double ret = ugPINVOKE.PropertyApplierVTFx_DefaultFramesPerSecond_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool HasStartAnimation {
    get {
      bool ret = ugPINVOKE.PropertyApplierVTFx_HasStartAnimation_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int NumberOfParticleTraceAnimationSteps {
    get {
      // The animation counts and delays below are plain integers from native code; no sign or
      // range check is made here.
      int ret = ugPINVOKE.PropertyApplierVTFx_NumberOfParticleTraceAnimationSteps_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int FirstFrameDelay {
    get {
      int ret = ugPINVOKE.PropertyApplierVTFx_FirstFrameDelay_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int LastFrameDelay {
    get {
      int ret = ugPINVOKE.PropertyApplierVTFx_LastFrameDelay_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int AnimatedCuttingPlaneIndex {
    get {
      int ret = ugPINVOKE.PropertyApplierVTFx_AnimatedCuttingPlaneIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The frame count and the distance per frame are separate native reads, and nothing here
  /// combines them.
  /// </summary>
  public int AnimatedCuttingPlaneFrameCount {
    get {
      int ret = ugPINVOKE.PropertyApplierVTFx_AnimatedCuttingPlaneFrameCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double AnimatedCuttingPlaneDistancePerFrame {
    get {
      double ret = ugPINVOKE.PropertyApplierVTFx_AnimatedCuttingPlaneDistancePerFrame_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Ixrivex.SelvaVan.Str ViewTitle {
    get {
      IntPtr cPtr = ugPINVOKE.PropertyApplierVTFx_ViewTitle_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      // Each read builds a new Str wrapper with ownership true, so every read yields a separate
      // wrapper owning the pointer it received; a zero pointer gives null.
      Ixrivex.SelvaVan.Str ret = (cPtr == IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Str(cPtr, true);
      return ret;
    } 
  }

}

}
