/*
 * Wraps a native overlay image so managed code can create, configure and free it. The handle kept
 * here points at the native object as this type, and the OverlayItem base gets the upcast pointer
 * to the same object. Constructors create the native object and take ownership, and
 * castFromBaseClass converts an existing OverlayItem on the native side. After each native call,
 * visPINVOKE's pending-exception slot is checked and any stored error is rethrown.
 */
namespace Ixrivex.SelvaVan.Visualization {
    using System;
    using System.Runtime.InteropServices;
    
    public class OverlayImage : OverlayItem {
        /// <summary>
        /// This is separate from the base class's handle, which holds the pointer that
        /// OverlayImage_SWIGUpcast returned.
        /// </summary>
        private HandleRef swigCPtr;
        
        public OverlayImage(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayImage_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(OverlayImage obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Hands ownership to the caller. The flag is cleared before Dispose so Dispose zeroes the
        /// handle without deleting the native object. The handle is copied first because Dispose
        /// resets it to zero.
        /// </summary>
        public static HandleRef swigRelease(OverlayImage obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// The lock stops two threads from both seeing a non-zero handle. A second call finds the
        /// handle already zero and skips the delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        visPINVOKE.delete_OverlayImage(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// The values are explicit because BlendingMode sends them to native code as int. For example,
  /// TEXTURE_ALPHA is sent as 2.
  /// </summary>
  public enum Blending {
    NO_BLENDING = 0,
    GLOBAL_ALPHA = 1,
    TEXTURE_ALPHA = 2
  }

  public OverlayImage() : this(visPINVOKE.new_OverlayImage__SWIG_0(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public OverlayImage(Image image) : this(visPINVOKE.new_OverlayImage__SWIG_1(Image.getCPtr(image)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OverlayImage castFromBaseClass(OverlayItem baseClass) {
    IntPtr cPtr = visPINVOKE.OverlayImage_castFromBaseClass(OverlayItem.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast gives null. Otherwise the new wrapper is marked owning,
    // and addRef is called on it before it is returned.
    OverlayImage ret = (cPtr == IntPtr.Zero) ? null : new OverlayImage(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  public Image Image {
    set {
      visPINVOKE.OverlayImage_Image_set(swigCPtr, Image.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayImage_Image_get(swigCPtr);
      // This wrapper is created without ownership, so disposing it never deletes the native image.
      Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, false);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float GlobalAlpha {
    set {
      visPINVOKE.OverlayImage_GlobalAlpha_set(swigCPtr, value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = visPINVOKE.OverlayImage_GlobalAlpha_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OverlayImage.Blending BlendingMode {
    set {
      visPINVOKE.OverlayImage_BlendingMode_set(swigCPtr, (int)value);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The cast is unchecked, so a native value outside 0 to 2 becomes an unnamed Blending value
      // rather than an error.
      OverlayImage.Blending ret = (OverlayImage.Blending)visPINVOKE.OverlayImage_BlendingMode_get(swigCPtr);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
