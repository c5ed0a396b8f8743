/*
 * Wraps a native navigation cube overlay built from a Camera and a Font. A caller forwards window
 * coordinates and a View to updateHighlight and processSelection, which return the native result
 * as a bool. The setters pass font, home orientation, axis labels, arrow colors and face textures
 * as handles to other wrappers. A null argument becomes a zero handle through each getCPtr.
 * Ownership, disposal and the pending-exception check after every call follow the same pattern as
 * the other overlay wrappers.
 */
namespace Ixrivex.SelvaVan.Visualization {
    using System;
    using System.Runtime.InteropServices;
    
    public class OverlayNavigationCube : OverlayItem {
        /// <summary>
        /// Typed pointer to the native cube. The base class separately holds the upcast pointer to
        /// the same object.
        /// </summary>
        private HandleRef swigCPtr;
        
        public OverlayNavigationCube(IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.OverlayNavigationCube_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(OverlayNavigationCube obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The handle is copied before Dispose, and the flag is cleared first so Dispose does not
        /// delete the object the caller now owns.
        /// </summary>
        public static HandleRef swigRelease(OverlayNavigationCube obj) {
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
        /// Safe to call more than once: after the first call the handle is zero and the delete is
        /// skipped. The base Dispose still runs each time.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        visPINVOKE.delete_OverlayNavigationCube(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// The values are implicit, NCF_X_POS = 0 through NCF_Z_NEG = 5. setFaceTexture sends them as
  /// int, so reordering the members changes which face native code receives.
  /// </summary>
  public enum NavCubeFace {
    NCF_X_POS,
    NCF_X_NEG,
    NCF_Y_POS,
    NCF_Y_NEG,
    NCF_Z_POS,
    NCF_Z_NEG
  }

  /// <summary>
  /// The new native cube is owned by this wrapper. A null camera or font reaches native code as a
  /// zero handle.
  /// </summary>
  public OverlayNavigationCube(Camera camera, Font font) : this(visPINVOKE.new_OverlayNavigationCube(Camera.getCPtr(camera), Font.getCPtr(font)), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFont(Font font) {
    visPINVOKE.OverlayNavigationCube_setFont(swigCPtr, Font.getCPtr(font));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool only after the pending-exception check, so a native error throws
  /// rather than returning a stale value.
  /// </summary>
  public bool updateHighlight(int winCoordX, int winCoordY, View view) {
    bool ret = visPINVOKE.OverlayNavigationCube_updateHighlight(swigCPtr, winCoordX, winCoordY, View.getCPtr(view));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// viewDir and up are passed by handle, so native code receives the caller's Vec3d objects rather
  /// than managed copies.
  /// </summary>
  public bool processSelection(int winCoordX, int winCoordY, View view, Vec3d viewDir, Vec3d up) {
    bool ret = visPINVOKE.OverlayNavigationCube_processSelection(swigCPtr, winCoordX, winCoordY, View.getCPtr(view), Vec3d.getCPtr(viewDir), Vec3d.getCPtr(up));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHome(Vec3d viewDirection, Vec3d up) {
    visPINVOKE.OverlayNavigationCube_setHome(swigCPtr, Vec3d.getCPtr(viewDirection), Vec3d.getCPtr(up));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three labels go in x, y, z order as separate Str handles, and any of them may be null,
  /// which becomes a zero handle.
  /// </summary>
  public void setAxisLabels(Str xLabel, Str yLabel, Str zLabel) {
    visPINVOKE.OverlayNavigationCube_setAxisLabels(swigCPtr, Str.getCPtr(xLabel), Str.getCPtr(yLabel), Str.getCPtr(zLabel));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxisArrowColors(Color3f xAxisColor, Color3f yAxisColor, Color3f zAxisColor) {
    visPINVOKE.OverlayNavigationCube_setAxisArrowColors(swigCPtr, Color3f.getCPtr(xAxisColor), Color3f.getCPtr(yAxisColor), Color3f.getCPtr(zAxisColor));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For example, NCF_Z_POS is sent as 4 along with the texture's handle.
  /// </summary>
  public void setFaceTexture(OverlayNavigationCube.NavCubeFace face, Image texture) {
    visPINVOKE.OverlayNavigationCube_setFaceTexture(swigCPtr, (int)face, Image.getCPtr(texture));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OverlayNavigationCube castFromBaseClass(OverlayItem baseClass) {
    IntPtr cPtr = visPINVOKE.OverlayNavigationCube_castFromBaseClass(OverlayItem.getCPtr(baseClass));
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    // A zero result from the native cast yields null. A non-null result is wrapped as owning, and
    // addRef is called before it is returned.
    OverlayNavigationCube ret = (cPtr == IntPtr.Zero) ? null : new OverlayNavigationCube(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  public Color3f TextColor {
    set {
      visPINVOKE.OverlayNavigationCube_TextColor_set(swigCPtr, Color3f.getCPtr(value));
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = visPINVOKE.OverlayNavigationCube_TextColor_get(swigCPtr);
      // Unlike the Image getter, this wrapper owns the returned pointer, so disposing it deletes
      // that native Color3f. Each get builds a new wrapper.
      Color3f ret = (cPtr == IntPtr.Zero) ? null : new Color3f(cPtr, true);
      if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
